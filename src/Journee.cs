/*
 * A round of a competition; its Id goes into the output file name and the album tag.
 */
using System;

namespace ConvertMP3
{
    class Journee
    {
        public String Id { get; set; }
        public String Libelle { get; set; }
    }
}
