/*
 * Shape of XmlArbitre.xml, read by LoadData with XmlSerializer: a <dataroot> element holding one
 * <XmlArbitre> element per referee, whose <Arbitre> child is the name shown in the list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConvertMP3
{
    public class dataroot
    {
        [XmlElement("XmlArbitre")]
        public List<XmlArbitre> XmlArbitre { get; set; }
    }

    public class XmlArbitre
    {
        public String Arbitre { get; set; }
    }
}
