/*
 * Reads profile names from the command line, skipping the --about flag, and looks each one up with
 * BeamSelector. A found beam is printed and stored as a mark in one frame, under keys counting up
 * from 1. It then builds one plate with two coordinates per axis, adds it as a position to the
 * shared cl_Platen.lstPOS list, and records the plate's rectangular outline as start-to-end
 * segments before printing both. The About dialog opens last, and only when --about was given.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using netDxf;

namespace BeamTOOL.Example
{
    /// <summary>
    /// Uses the library as a caller would: looks up the profiles named on the command line, puts
    /// them into one frame, records one plate position with its outline, and with --about shows
    /// the About dialog.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var spant = new cl_Profile.Spant { SpantName = "Spant 1", Project = "Example" };
            int key = 1;
            foreach (string name in args.Where(a => a != "--about"))
            {
                cl_Profile.Beam beam = cl_Profile.BeamSelector(name);
                // An unknown name gives an all-zero beam, so a zero height means the name is not
                // in the table. Such a name is reported and skipped without using up a key.
                if (beam.h == 0)
                {
                    Console.WriteLine($"{name}: not in the profile table");
                    continue;
                }
                Console.WriteLine($"{name}: h={beam.h} b={beam.b} tW={beam.tW} tf={beam.tf} r={beam.r} G={beam.G} A={beam.A}");
                // key++ hands over the current key and then increments it, so marks get 1, 2, 3 in
                // argument order with no gaps left by skipped names.
                spant.Merken.Add(key++, new cl_Profile.Merk { Amount = 1, Project = spant.Project, Beam = beam });
            }
            Console.WriteLine($"{spant.SpantName} holds {spant.Merken.Count} marks");

            var plaat = new cl_Platen.Plaat { H = 200, W = 100, t = 10, d = 18 };
            plaat.HolesXCords.AddRange(new[] { 30.0, 70.0 });
            plaat.HolesYCords.AddRange(new[] { 50.0, 150.0 });
            // The hole count comes from the X list alone and assumes each X pairs with the Y at
            // the same index; with two of each, TotaalHoles is 2 and HasHoles is true.
            plaat.TotaalHoles = plaat.HolesXCords.Count;
            plaat.HasHoles = plaat.TotaalHoles > 0;
            // lstPOS is static, so this position stays in it for the rest of the process.
            cl_Platen.lstPOS.Add(new cl_Platen.POS { ID = 1, Amount = 2, Project = spant.Project, Plaat = plaat });

            var outline = new cl_DXFWriter.DXFElement { ID = 1 };
            var corners = new[] { new Vector3(0, 0, 0), new Vector3(plaat.W, 0, 0), new Vector3(plaat.W, plaat.H, 0), new Vector3(0, plaat.H, 0) };
            // Each corner is a key and the next corner its value, with (i + 1) % 4 wrapping the
            // last corner back to the first. For the 100 by 200 plate this gives (0,0)->(100,0),
            // (100,0)->(100,200), (100,200)->(0,200) and (0,200)->(0,0).
            for (int i = 0; i < corners.Length; i++)
                outline.Vec.VectorList[corners[i]] = corners[(i + 1) % corners.Length];

            foreach (cl_Platen.POS pos in cl_Platen.lstPOS)
                Console.WriteLine($"POS {pos.ID}: {pos.Amount} x plate {pos.Plaat.H}x{pos.Plaat.W}x{pos.Plaat.t} {pos.Plaat.Material}, {pos.Plaat.TotaalHoles} holes");
            Console.WriteLine($"Outline on layer {outline.Layer}: {outline.Vec.VectorList.Count} segments");
            foreach (var segment in outline.Vec.VectorList)
                Console.WriteLine($"  ({segment.Key.X}, {segment.Key.Y}) -> ({segment.Value.X}, {segment.Value.Y})");

            // ShowDialog is modal, so Main returns only after the dialog closes.
            if (args.Contains("--about"))
                new frm_About().ShowDialog();
        }
    }
}
