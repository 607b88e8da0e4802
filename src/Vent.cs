/*
 * Holds eight string fields, grouped as two names, three levels and three effects, that can be set
 * empty, from explicit arguments, from a positional array, or restored through custom
 * serialization. GetObjectData writes each field under its own name, and the deserialization
 * constructor reads back those same names, so the key strings in both places must stay identical.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;


namespace ParSelection
{
    [Serializable]
    class Vent : ISerializable
    {
        public string NomZDV1;
        public string HypoLvl;
        public string VisiLvl;
        public string RadLvl;
        public string Effet1;
        public string Effet2;
        public string Effet3;
        public string NomZDV3;

        /// <summary>
        /// Default state: the three levels start as the text "0", while both names and all effects
        /// stay null.
        /// </summary>
        public Vent()
        {
            NomZDV1 = null;
            HypoLvl = "0";
            VisiLvl = "0";
            RadLvl = "0";
            Effet1 = null;
            Effet2 = null;
            Effet3 = null;
            NomZDV3 = null;
        }
        public Vent(string nom1, string hypo, string visi, string rad, string effet1, string effet2, string effet3, string nom3)
        {
            NomZDV1 = nom1;
            HypoLvl = hypo;
            VisiLvl = visi;
            RadLvl = rad;
            Effet1 = effet1;
            Effet2 = effet2;
            Effet3 = effet3;
            NomZDV3 = nom3;
        }

        /// <summary>
        /// Maps champs[0] through champs[7] onto the fields in declaration order. A null array
        /// throws NullReferenceException, and fewer than eight elements throws
        /// IndexOutOfRangeException. Any elements past index 7 are ignored.
        /// </summary>
        public Vent(String[] champs) {
            NomZDV1 = champs[0];
            HypoLvl = champs[1];
            VisiLvl = champs[2];
            RadLvl = champs[3];
            Effet1 = champs[4];
            Effet2 = champs[5];
            Effet3 = champs[6];
            NomZDV3 = champs[7];
        }

        // Deserialization constructor
        public Vent(SerializationInfo info, StreamingContext ctxt)
        {
            //Get the values from info and assign them to the appropriate properties
            NomZDV1 = (String)info.GetValue("NomZDV1", typeof(String));
            HypoLvl = (String)info.GetValue("HypoLvl", typeof(String));
            VisiLvl = (String)info.GetValue("VisiLvl", typeof(String));
            RadLvl = (String)info.GetValue("RadLvl", typeof(String));
            Effet1 = (String)info.GetValue("Effet1", typeof(String));
            Effet2 = (String)info.GetValue("Effet2", typeof(String));
            Effet3 = (String)info.GetValue("Effet3", typeof(String));
            NomZDV3 = (String)info.GetValue("NomZDV3", typeof(String));
        }
        /// <summary>
        /// Each key here must match the key read in the deserialization constructor. If a name
        /// changes on one side only, GetValue throws SerializationException when that data is read.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("NomZDV1", NomZDV1);
            info.AddValue("HypoLvl", HypoLvl);
            info.AddValue("VisiLvl", VisiLvl);
            info.AddValue("RadLvl", RadLvl);
            info.AddValue("Effet1", Effet1);
            info.AddValue("Effet2", Effet2);
            info.AddValue("Effet3", Effet3);
            info.AddValue("NomZDV3", NomZDV3);
        }
    }
}
