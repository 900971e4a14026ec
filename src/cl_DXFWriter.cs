/*
 * Holds data for DXF output: a DXFElement with an ID, a Layer number that starts at 7 unless set,
 * and its own VectorCollection that maps Vector3 keys to Vector3 values.
 */
using System.Collections.Generic;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using netDxf.Blocks;

namespace BeamTOOL
{
    public class cl_DXFWriter
    {
        public class DXFElement
        {
            int iID;
            public int ID { get => iID; set => iID = value; }
            int iLayer = 7;
            public int Layer { get => iLayer; set => iLayer = value; }
            VectorCollection cVec = new VectorCollection();
            public VectorCollection  Vec { get => cVec; set => cVec = value; }
        }
        public class VectorCollection
        {
            int iID;
            public int ID { get => iID; set => iID = value; }
            /// <summary>
            /// Each key vector can appear only once. The indexer replaces the stored value, while
            /// Add throws on a repeated key.
            /// </summary>
            Dictionary<netDxf.Vector3, netDxf.Vector3> dicVec = new Dictionary<netDxf.Vector3, netDxf.Vector3>();
            
            public Dictionary<Vector3, Vector3> VectorList { get => dicVec; set => dicVec = value; }
        }
    }
}
