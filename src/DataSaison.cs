/*
 * Shape of XmlSaison.xml, read by LoadData with DataContractSerializer: a <DataSaison> element
 * whose <LesSaisons> list holds one <XmlSaison> per season, with its Code and its Libelle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ConvertMP3
{
    [DataContract]
    public class DataSaison
    {
        [DataMember]
        public List<XmlSaison> LesSaisons { get; set; }
    }

    [DataContract]
    public class XmlSaison
    {
        [DataMember]
        public String Code { get; set; }

        [DataMember]
        public String Libelle { get; set; }
    }
}
