/*
 * Keeps one list of POS records for the whole process, where each POS wraps a single Plaat with
 * its size, material, hole data and weights. Callers add POS entries to lstPOS and read them back
 * later. The classes only store values and compute nothing, so weights, hole counts and flags stay
 * exactly as set.
 */
using System.Collections.Generic;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using netDxf.Blocks;

namespace BeamTOOL
{
    public static class cl_Platen 
    {
        /// <summary>
        /// Static and created once per application domain, so every caller reads and changes the
        /// same list. Entries stay until some code removes them.
        /// </summary>
        public static List<POS> lstPOS = new List<POS>();
        /// <summary>
        /// Material starts as "S235". TotaalHoles, HasHoles and the two coordinate lists are
        /// independent fields: setting one leaves the others unchanged, and nothing keeps the X and
        /// Y lists the same length.
        /// </summary>
        public class Plaat
        {
            int iID;
            double dH, dW, dt, dd;
            string sMaterial = "S235";
            string sx = "", sy = "";
            int iHoles;
            double dWeightBruto, dWeightNetto;
            bool bHasHoles;
            List<double> lstHolesXCords = new List<double>();
            List<double> lstHolesYCords = new List<double>();
                        
            public int ID { get => iID; set => iID = value; }
            public double H { get => dH; set => dH = value; }
            public double W { get => dW; set => dW = value; }
            public double t { get => dt; set => dt = value; }
            public string Material { get => sMaterial; set => sMaterial = value; }
            public double d { get => dd; set => dd = value; }
            public string x { get => sx; set => sx = value; }
            public string y{ get => sy; set => sy = value; }
            public int TotaalHoles { get => iHoles; set => iHoles = value; }
            public double WeightBruto { get => dWeightBruto; set => dWeightBruto = value; }
            public double WeightNetto { get => dWeightNetto; set => dWeightNetto = value; }
            public List<double> HolesXCords { get => lstHolesXCords; set => lstHolesXCords = value; }
            public List<double> HolesYCords { get => lstHolesYCords; set => lstHolesYCords = value; }
            public bool HasHoles { get => bHasHoles; set => bHasHoles = value; }
        }
        /// <summary>
        /// Each POS starts with its own new Plaat, so filling one POS never alters another.
        /// </summary>
        public class POS
        {
            int iID;
            int iAmount;
            Plaat cPL= new Plaat();
            string sProject = "";
            double dTotalWeightBrut,dTotalWeightNet;
            public int ID { get => iID; set => iID = value; }
            public int Amount { get => iAmount; set => iAmount = value; }
            public string Project { get => sProject; set => sProject = value; }
            public Plaat Plaat { get => cPL; set => cPL= value; }
            public double TotalWeightBrut { get => dTotalWeightBrut; set => dTotalWeightBrut = value; }
            public double TotalWeightNet { get => dTotalWeightNet; set => dTotalWeightNet= value; }
        }
        
    }
}
