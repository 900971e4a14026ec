/*
 * Holds the data model for a Spant and its parts, plus a lookup that turns a profile name into a
 * Beam with fixed section values. A Spant keeps its Merk objects in an int-keyed dictionary. Each
 * Merk owns one Beam, two Plaat objects and three Holes sets. Beam, Plaat, Strip, Koker and Hoek
 * each carry a POS with its own list of Holes. Every reference field starts as a new object or a
 * string, so a fresh instance has no null members until a setter assigns one. Weights, amounts and
 * IDs are stored as set and never derived from the parts.
 */
using System.Collections.Generic;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using netDxf.Blocks;


namespace BeamTOOL
{
    public class cl_Profile
    {
        /// <summary>
        /// Builds a new Beam on every call, so a caller may change L, W, Material or POS on the
        /// result without touching another caller's Beam. The match on sProfile is exact and
        /// case-sensitive, so "ipe80" or "IPE 80" drop to the default branch. Only ID, G, G8, A, h,
        /// b, tW, tf, r, Hi, Hw, Ss and AL are filled. L and W stay 0, and Material and POS keep
        /// the Beam defaults. ID is 0 in every branch, so it does not tell profiles apart.
        /// </summary>
        public static Beam BeamSelector(string sProfile)
        {
            Beam b = new Beam();
            // In every named case Hi equals h − 2·tf and Hw equals Hi − 2·r. For IPE200 that gives
            // 200 − 2·8.5 = 183 for Hi and 183 − 2·12 = 159 for Hw, so a new entry should keep
            // both relations.
            switch (sProfile)
            {
                // For IPE names, h equals the number in the name (IPE80 gives h = 80), and b is
                // smaller than h.
                case "IPE80":
                    b.ID = 0; b.G = 6; b.G8 = 6.11; b.A = 7.643; b.h = 80; b.b = 46; b.tW = 3.8; b.tf = 5.2; b.r = 5; b.Hi = 69.6; b.Hw = 59.6; b.Ss = 20.1; b.AL = 0.328;
                    return b;
                case "IPE100":
                    b.ID = 0; b.G = 8.1; b.G8 = 8.26; b.A = 10.32; b.h = 100; b.b = 55; b.tW = 4.1; b.tf = 5.7; b.r = 7; b.Hi = 88.6; b.Hw = 74.6; b.Ss = 23.7; b.AL = 0.4;
                    return b;
                case "IPE120":
                    b.ID = 0; b.G = 10.4; b.G8 = 10.6; b.A = 13.21; b.h = 120; b.b = 64; b.tW = 4.4; b.tf = 6.3; b.r = 7; b.Hi = 107.4; b.Hw = 93.4; b.Ss = 25.2; b.AL = 0.475;
                    return b;
                case "IPE140":
                    b.ID = 0; b.G = 12.9; b.G8 = 13.1; b.A = 16.43; b.h = 140; b.b = 73; b.tW = 4.7; b.tf = 6.9; b.r = 7; b.Hi = 126.2; b.Hw = 112.2; b.Ss = 26.7; b.AL = 0.551;
                    return b;
                case "IPE160":
                    b.ID = 0; b.G = 15.8; b.G8 = 16.1; b.A = 20.09; b.h = 160; b.b = 82; b.tW = 5.0; b.tf = 7.4; b.r = 9; b.Hi = 145.2; b.Hw = 127.2; b.Ss = 30.3; b.AL = 0.623;
                    return b;
                case "IPE180":
                    b.ID = 0; b.G = 18.8; b.G8 = 19.2; b.A = 23.95; b.h = 180; b.b = 91; b.tW = 5.3; b.tf = 8.0; b.r = 9; b.Hi = 164; b.Hw = 146; b.Ss = 31.8; b.AL = 0.698;
                    return b;
                case "IPE200":
                    b.ID = 0; b.G = 22.4; b.G8 = 22.8; b.A = 28.48; b.h = 200; b.b = 100; b.tW = 5.6; b.tf = 8.5; b.r = 12; b.Hi = 183; b.Hw = 159; b.Ss = 36.7; b.AL = 0.768;
                    return b;
                case "IPE220":
                    b.ID = 0; b.G = 26.2; b.G8 = 26.7; b.A = 33.37; b.h = 220; b.b = 110; b.tW = 5.9; b.tf = 9.2; b.r = 12; b.Hi = 201.6; b.Hw = 177.6; b.Ss = 38.4; b.AL = 0.848;
                    return b;
                case "IPE240":
                    b.ID = 0; b.G = 30.7; b.G8 = 31.3; b.A = 39.12; b.h = 240; b.b = 120; b.tW = 6.2; b.tf = 9.8; b.r = 15; b.Hi = 220.4; b.Hw = 190.4; b.Ss = 43.4; b.AL = 0.922;
                    return b;
                case "IPE270":
                    b.ID = 0; b.G = 36.1; b.G8 = 36.8; b.A = 45.95; b.h = 270; b.b = 135; b.tW = 6.6; b.tf = 10.2; b.r = 15; b.Hi = 249.6; b.Hw = 219.6; b.Ss = 44.6; b.AL = 1.041;
                    return b;
                case "IPE300":
                    b.ID = 0; b.G = 42.2; b.G8 = 43; b.A = 53.81; b.h = 300; b.b = 150; b.tW = 7.1; b.tf = 10.7; b.r = 15; b.Hi = 278.6; b.Hw = 248.6; b.Ss = 46.1; b.AL = 1.16;
                    return b;
                // For HEA names, h is below the number in the name (HEA100 sets h = 96 and b =
                // 100), so the name's number cannot stand in for h.
                case "HEA100":
                    b.ID = 0; b.G = 16.7; b.G8 = 17; b.A = 21.24; b.h = 96; b.b = 100; b.tW = 5.0; b.tf = 8.0; b.r = 12; b.Hi = 80; b.Hw = 56; b.Ss = 35.1; b.AL = 0.561;
                    return b;
                case "HEA120":
                    b.ID = 0; b.G = 19.9; b.G8 = 20.3; b.A = 25.34; b.h = 114; b.b = 120; b.tW = 5.0; b.tf = 8.0; b.r = 12; b.Hi = 98; b.Hw = 74; b.Ss = 35.1; b.AL = 0.677;
                    return b;
                case "HEA140":
                    b.ID = 0; b.G = 24.7; b.G8 = 25.1; b.A = 31.42; b.h = 133; b.b = 140; b.tW = 5.5; b.tf = 8.5; b.r = 12; b.Hi = 116; b.Hw = 92; b.Ss = 36.6; b.AL = 0.794;
                    return b;
                case "HEA160":
                    b.ID = 0; b.G = 30.4; b.G8 = 31.0; b.A = 38.77; b.h = 152; b.b = 160; b.tW = 6.0; b.tf = 9.0; b.r = 15; b.Hi = 134; b.Hw = 104; b.Ss = 41.6; b.AL = 0.906;
                    return b;
                case "HEA180":
                    b.ID = 0; b.G = 35.5; b.G8 = 36.2; b.A = 45.25; b.h = 171; b.b = 180; b.tW = 6.0; b.tf = 9.5; b.r = 15; b.Hi = 152; b.Hw = 122; b.Ss = 42.6; b.AL = 1.024;
                    return b;
                case "HEA200":
                    b.ID = 0; b.G = 42.3; b.G8 = 43.1; b.A = 53.83; b.h = 190; b.b = 200; b.tW = 6.5; b.tf = 10.0; b.r = 18; b.Hi = 170; b.Hw = 134; b.Ss = 47.6; b.AL = 1.136;
                    return b;
                case "HEA220":
                    b.ID = 0; b.G = 50.5; b.G8 = 51.5; b.A = 64.34; b.h = 210; b.b = 220; b.tW = 7.0; b.tf = 11.0; b.r = 18; b.Hi = 188; b.Hw = 152; b.Ss = 50.1; b.AL = 1.255;
                    return b;
                case "HEA240":
                    b.ID = 0; b.G = 60.3; b.G8 = 61.5; b.A = 76.84; b.h = 230; b.b = 240; b.tW = 7.5; b.tf = 12.0; b.r = 21; b.Hi = 206; b.Hw = 164; b.Ss = 56.1; b.AL = 1.369;
                    return b;
                case "HEA260":
                    b.ID = 0; b.G = 68.2; b.G8 = 69.5; b.A = 86.82; b.h = 250; b.b = 260; b.tW = 7.5; b.tf = 12.5; b.r = 24; b.Hi = 225; b.Hw = 177; b.Ss = 60.6; b.AL = 1.484;
                    return b;
                case "HEA280":
                    b.ID = 0; b.G = 76.4; b.G8 = 77.8; b.A = 97.26; b.h = 270; b.b = 280; b.tW = 8.0; b.tf = 13.0; b.r = 24; b.Hi = 244; b.Hw = 196; b.Ss = 62.1; b.AL = 1.603;
                    return b;
                case "HEA300":
                    b.ID = 0; b.G = 88.3; b.G8 = 90; b.A = 112.5; b.h = 290; b.b = 300; b.tW = 8.5; b.tf = 14.0; b.r = 27; b.Hi = 262; b.Hw = 208; b.Ss = 68.1; b.AL = 1.717;
                    return b;
                // For HEB names, h and b are equal and match the number in the name, e.g. HEB200
                // sets h = b = 200.
                case "HEB100":
                    b.ID = 0; b.G = 20.4; b.G8 = 20.8; b.A = 26.04; b.h = 100; b.b = 100; b.tW = 6; b.tf = 10; b.r = 12; b.Hi = 80; b.Hw = 56; b.Ss = 40.1; b.AL = 0.567;
                    return b;
                case "HEB120":
                    b.ID = 0; b.G = 26.7; b.G8 = 27.2; b.A = 34.01; b.h = 120; b.b = 120; b.tW = 6.5; b.tf = 11; b.r = 12; b.Hi = 98; b.Hw = 74; b.Ss = 42.6; b.AL = 0.686;
                    return b;
                case "HEB140":
                    b.ID = 0; b.G = 33.7; b.G8 = 34.4; b.A = 42.96; b.h = 140; b.b = 140; b.tW = 7; b.tf = 12; b.r = 12; b.Hi = 116; b.Hw = 92; b.Ss = 45.1; b.AL = 0.805;
                    return b;
                case "HEB160":
                    b.ID = 0; b.G = 42.6; b.G8 = 43.4; b.A = 54.25; b.h = 160; b.b = 160; b.tW = 8; b.tf = 13; b.r = 15; b.Hi = 134; b.Hw = 104; b.Ss = 51.6; b.AL = 0.918;
                    return b;
                case "HEB180":
                    b.ID = 0; b.G = 51.2; b.G8 = 52.2; b.A = 65.25; b.h = 180; b.b = 180; b.tW = 8.5; b.tf = 14; b.r = 15; b.Hi = 152; b.Hw = 122; b.Ss = 54.1; b.AL = 1.037;
                    return b;
                case "HEB200":
                    b.ID = 0; b.G = 61.3; b.G8 = 62.5; b.A = 78.08; b.h = 200; b.b = 200; b.tW = 9; b.tf = 15; b.r = 18; b.Hi = 170; b.Hw = 134; b.Ss = 60.1; b.AL = 1.151;
                    return b;
                case "HEB220":
                    b.ID = 0; b.G = 71.5; b.G8 = 72.8; b.A = 91.04; b.h = 220; b.b = 220; b.tW = 9.5; b.tf = 16; b.r = 18; b.Hi = 188; b.Hw = 152; b.Ss = 62.6; b.AL = 1.27;
                    return b;
                case "HEB240":
                    b.ID = 0; b.G = 83.2; b.G8 = 84.8; b.A = 106.0; b.h = 240; b.b = 240; b.tW = 10; b.tf = 17; b.r = 21; b.Hi = 206; b.Hw = 164; b.Ss = 68.6; b.AL = 1.384;
                    return b;
                case "HEB260":
                    b.ID = 0; b.G = 93.0; b.G8 = 94.8; b.A = 118.4; b.h = 260; b.b = 260; b.tW = 10; b.tf = 17.5; b.r = 24; b.Hi = 225; b.Hw = 177; b.Ss = 73.1; b.AL = 1.499;
                    return b;
                case "HEB280":
                    b.ID = 0; b.G = 103.0; b.G8 = 105; b.A = 131.4; b.h = 280; b.b = 280; b.tW = 10.5; b.tf = 18; b.r = 24; b.Hi = 244; b.Hw = 196; b.Ss = 74.6; b.AL = 1.618;
                    return b;
                case "HEB300":
                    b.ID = 0; b.G = 117.0; b.G8 = 119; b.A = 149.1; b.h = 300; b.b = 300; b.tW = 11; b.tf = 19; b.r = 27; b.Hi = 262; b.Hw = 208; b.Ss = 80.6; b.AL = 1.732;
                    return b;
                // Any other string, including null, lands here and yields a Beam with every
                // section value 0 rather than an exception. A caller can spot an unknown name only
                // by the zeros, for example h == 0.
                default:
                    b.ID = 0; b.G = 0.0; b.G8 = 0.0; b.A = 0.0; b.h = 0.0; b.b = 0.0; b.tW = 0.0; b.tf = 0.0; b.r = 0.0; b.Hi = 0.0; b.Hw = 0.0; b.Ss = 0.0; b.AL = 0.0;
                    return b;
            }
        }
        /// <summary>
        /// Carries the section values from BeamSelector plus L, W and Material, which BeamSelector
        /// leaves alone. Each Beam starts with its own new POS.
        /// </summary>
        public class Beam
        {
            POS cPOS = new POS();
            public POS POS { get => cPOS; set => cPOS = value; }
            int iID;
            /// <summary>
            /// Setters store values unchanged and check no sign or range. Nothing is recomputed
            /// when another value changes, so Hi and Hw do not follow h, tf or r after those are
            /// edited.
            /// </summary>
            double dG, dG8, dA, dh, db, dtW, dtf, dr, dHi, dHw, dSs, dAL, dL, dW;
            string sMaterial = "";

            public int ID { get => iID; set => iID = value; }
            public double G { get => dG; set => dG = value; }
            public double G8 { get => dG8; set => dG8 = value; }
            public double A { get => dA; set => dA = value; }
            public double h { get => dh; set => dh = value; }
            public double b { get => db; set => db = value; }
            public double tW { get => dtW; set => dtW = value; }
            public double tf { get => dtf; set => dtf = value; }
            public double r { get => dr; set => dr = value; }
            public double Hi { get => dHi; set => dHi = value; }
            public double Hw { get => dHw; set => dHw = value; }
            public double Ss { get => dSs; set => dSs = value; }
            public double AL { get => dAL; set => dAL = value; }
            public double L { get => dL; set => dL = value; }
            public double W { get => dW; set => dW = value; }
            public string Material { get => sMaterial; set => sMaterial = value; }

        }
        /// <summary>
        /// Holds only a POS, which a new Strip creates for itself. Koker and Hoek below have the
        /// same shape.
        /// </summary>
        public class Strip
        {
            POS cPOS = new POS();
            public POS POS { get => cPOS; set => cPOS = value; }
        }
        public class Koker
        {
            POS cPOS = new POS();
            public POS POS { get => cPOS; set => cPOS = value; }

        }
        public class Hoek
        {
            POS cPOS = new POS();
            public POS POS { get => cPOS; set => cPOS = value; }

        }
        /// <summary>
        /// A separate type from cl_Platen.Plaat, though they share several member names; Merk uses
        /// this one. HasHoles is a flag of its own and is not derived from the Holes object. Its
        /// lists may therefore be empty while HasHoles is true, or the reverse.
        /// </summary>
        public class Plaat
        {
            POS cPOS = new POS();
            Holes cHoles = new Holes();

            int iID;
            double dH, dW, dt;
            double dWeightBruto;
            double dWeightNetto;
            string sMaterial = "S235";
            bool bHasHoles;

            public POS POS { get => cPOS; set => cPOS = value; }
            public Holes Holes { get => cHoles; set => cHoles = value; }
            public int ID { get => iID; set => iID = value; }
            public double H { get => dH; set => dH = value; }
            public double W { get => dW; set => dW = value; }
            public double t { get => dt; set => dt = value; }
            public string Material { get => sMaterial; set => sMaterial = value; }
            public double WeightBruto { get => dWeightBruto; set => dWeightBruto = value; }
            public double WeightNetto { get => dWeightNetto; set => dWeightNetto = value; }
            public bool HasHoles { get => bHasHoles; set => bHasHoles = value; }
        }
        /// <summary>
        /// Nothing keeps HolesXCords and HolesYCords the same length or ties either one to Hn. Code
        /// that reads coordinate i from both lists has to check the length of each.
        /// </summary>
        public class Holes
        {
            int iID;
            double dd;
            int iHn;
            List<double> lstHolesXCords = new List<double>();
            List<double> lstHolesYCords = new List<double>();

            public int ID { get => iID; set => iID = value; }
            public double d { get => dd; set => dd = value; }
            public int Hn { get => iHn; set => iHn = value; }
            public List<double> HolesXCords { get => lstHolesXCords; set => lstHolesXCords = value; }
            public List<double> HolesYCords { get => lstHolesYCords; set => lstHolesYCords = value; }
        }
        /// <summary>
        /// Groups one Beam, two Plaat objects (PLA and PLB) and three Holes sets (HolesFT, HolesFB
        /// and HolesW), each created new per Merk. Two Merk instances share a part only if a setter
        /// assigns the same object to both. The three Holes sets are separate from the Holes inside
        /// PLA, PLB or Beam.POS, so adding to one does not show up in the others.
        /// </summary>
        public class Merk
        {
            int iID;
            int iAmount;
            Plaat cPLA = new Plaat();
            Plaat cPLB = new Plaat();
            Beam cBeam = new Beam();
            Holes cHolesFT = new Holes();
            Holes cHolesW = new Holes();
            Holes cHolesFB = new Holes();
            string sProject = "";
            /// <summary>
            /// TotalWeightBrut, TotalWeightNet and Lt are stored as given and are not summed from
            /// Beam, PLA or PLB.
            /// </summary>
            double dTotalWeightBrut,dTotalWeightNet,dLt;
            int iaF, iaW;
            public int ID { get => iID; set => iID = value; }
            public int Amount { get => iAmount; set => iAmount = value; }
            public string Project { get => sProject; set => sProject = value; }
            public double TotalWeightBrut { get => dTotalWeightBrut; set => dTotalWeightBrut = value; }
            public double TotalWeightNet { get => dTotalWeightNet; set => dTotalWeightNet = value; }
            public double Lt { get => dLt; set => dLt = value; }
            public int aF { get => iaF; set => iaF = value; }
            public int aW { get => iaW; set => iaW = value; }
            public Plaat PLA { get => cPLA; set => cPLA = value; }
            public Plaat PLB { get => cPLB; set => cPLB = value; }
            public Beam Beam { get => cBeam; set => cBeam= value; }
            public Holes HolesFT { get => cHolesFT; set => cHolesFT = value; }
            public Holes HolesFB { get => cHolesFB; set => cHolesFB = value; }
            public Holes HolesW { get => cHolesW; set => cHolesW = value; }
        }
        /// <summary>
        /// Used by Beam, Plaat, Strip, Koker and Hoek, each of which makes its own instance, so
        /// holes added to one part's list do not appear in another's. This is a different type from
        /// cl_Platen.POS, which holds a Plaat instead of a Holes list.
        /// </summary>
        public class POS
        {
            int iID;
            int iAmount;
            double dTotalWeightBrut, dTotalWeightNet;
            List<Holes> lstHoles = new List<Holes>();
            string sProject = "";
            public int ID { get => iID; set => iID = value; }
            public int Amount { get => iAmount; set => iAmount = value; }
            public string Project { get => sProject; set => sProject = value; }
            public double TotalWeightBrut { get => dTotalWeightBrut; set => dTotalWeightBrut = value; }
            public double TotalWeightNet { get => dTotalWeightNet; set => dTotalWeightNet= value; }
            public List<Holes> Holes { get => lstHoles; set => lstHoles = value; } 
        }

        /// <summary>
        /// The int key in Merken is separate from Merk.ID, and nothing here keeps the two equal.
        /// Adding a key that is already present with Add throws, while the indexer replaces the old
        /// Merk. TotalWeight is stored as set, not summed from the Merken.
        /// </summary>
        public class Spant
        {
            int iID;
            string sSpantName = "";
            string sProject ="";
            double dSpantPosition;
            double dTotalWeight;
            Dictionary<int, Merk> dicMerken = new Dictionary<int, Merk>();
            public int ID { get => iID; set => iID = value; }
            public string SpantName { get => sSpantName; set => sSpantName = value; }
            public string Project { get => sProject; set => sProject= value; }

            public double SpantPosition { get => dSpantPosition; set => dSpantPosition = value; }
            public double TotalWeight { get => dTotalWeight; set => dTotalWeight = value; }
            public Dictionary<int, Merk> Merken { get => dicMerken; set => dicMerken = value; }
        }
    }
}
