/*
 * Checks the library through its public members. BeamSelector must give the table row for an exact
 * name and an all-zero beam otherwise. Spant.Merken must reject a repeated key, and lstPOS must
 * keep what is added. The segment dictionary must treat equal start points as one key, and the
 * About form must build with an icon and its label text.
 */
using System;
using netDxf;
using Xunit;
using static BeamTOOL.cl_Profile;

namespace BeamTOOL.Tests
{
    public class BeamTOOLTests
    {
        [Theory]
        [InlineData("IPE80", 80, 46, 3.8, 5.2, 5, 6, 7.643)]
        [InlineData("HEA100", 96, 100, 5.0, 8.0, 12, 16.7, 21.24)]
        [InlineData("HEB300", 300, 300, 11, 19, 27, 117.0, 149.1)]
        public void BeamSelector_gives_the_row_of_a_known_name(string name, double h, double b, double tW, double tf, double r, double G, double A)
        {
            Beam beam = BeamSelector(name);
            Assert.Equal(new[] { h, b, tW, tf, r, G, A }, new[] { beam.h, beam.b, beam.tW, beam.tf, beam.r, beam.G, beam.A });
        }

        /// <summary>
        /// Lower case and a trailing space both miss, so the lookup compares the exact string.
        /// </summary>
        [Theory]
        [InlineData("ipe80")]
        [InlineData("IPE80 ")]
        public void BeamSelector_gives_the_zero_beam_for_a_name_not_in_the_table(string name)
        {
            Beam beam = BeamSelector(name);
            Assert.All(new[] { beam.G, beam.G8, beam.A, beam.h, beam.b, beam.tW, beam.tf, beam.r, beam.Hi, beam.Hw, beam.Ss, beam.AL }, v => Assert.Equal(0.0, v));
        }

        [Fact]
        public void Spant_keeps_its_marks_by_key_and_lstPOS_keeps_plate_positions()
        {
            var spant = new Spant();
            spant.Merken.Add(1, new Merk { Amount = 2, Beam = BeamSelector("IPE200") });
            // Adding key 1 a second time throws, so an existing mark is never silently replaced.
            Assert.Throws<ArgumentException>(() => spant.Merken.Add(1, new Merk()));
            Assert.Equal(200, spant.Merken[1].Beam.h);

            var pos = new cl_Platen.POS();
            // lstPOS is static and may already hold positions from other code in the process, so
            // the test checks containment rather than count.
            cl_Platen.lstPOS.Add(pos);
            Assert.Contains(pos, cl_Platen.lstPOS);
        }

        [Fact]
        public void VectorCollection_keys_segments_by_equal_start_points()
        {
            var element = new cl_DXFWriter.DXFElement();
            var segments = element.Vec.VectorList;
            segments[new Vector3(0, 0, 0)] = new Vector3(100, 0, 0);
            // The indexer overwrites the value stored for an equal key, leaving one entry, while
            // Add with the same key throws.
            segments[new Vector3(0, 0, 0)] = new Vector3(0, 50, 0);

            Assert.Single(segments);
            Assert.Equal(new Vector3(0, 50, 0), segments[new Vector3(0, 0, 0)]);
            Assert.Throws<ArgumentException>(() => segments.Add(new Vector3(0, 0, 0), new Vector3(1, 1, 0)));
        }

        [Fact]
        public void About_dialog_opens_with_its_icon_and_site_address()
        {
            using (var about = new frm_About())
            {
                Assert.NotNull(about.Icon);
                // The label text is trimmed before comparing, so whitespace around it in the form
                // does not affect the result.
                Assert.Equal("https://www.sampleworks.example", about.Controls["label1"].Text.Trim());
            }
        }
    }
}
