using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using ConvertMP3;
using Xunit;

namespace ConvertMP3.Tests
{
    public class DataFilesTests
    {
        // LoadData reports a read error only in a message box at start, so a data class that no
        // longer matches its shipped file would otherwise go unnoticed until the program runs.
        [Fact]
        public void ShippedFilesReadBackWithTheSerializersOfLoadData()
        {
            dataroot arbitres;
            using (FileStream fs = new FileStream(Path.Combine("Data", "XmlArbitre.xml"), FileMode.Open))
            using (XmlReader reader = XmlReader.Create(fs))
            { arbitres = new XmlSerializer(typeof(dataroot)).Deserialize(reader) as dataroot; }
            Assert.Equal(new[] { "Martin Dupont", "Sophie Bernard", "Karim Lefèvre" },
                arbitres.XmlArbitre.Select(a => a.Arbitre));

            DataSaison saisons;
            using (Stream stream = File.OpenRead(Path.Combine("Data", "XmlSaison.xml")))
            { saisons = (DataSaison)new DataContractSerializer(typeof(DataSaison)).ReadObject(stream); }
            Assert.Equal(new[] { "2425 Saison 2024-2025", "2526 Saison 2025-2026" },
                saisons.LesSaisons.Select(s => s.Code + " " + s.Libelle));
        }
    }
}
