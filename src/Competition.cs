/*
 * A competition; its Id picks the list of rounds and goes into the output file name.
 */
using System;

namespace ConvertMP3
{
    class Competition
    {
        public String Id { get; set; }
        public String Libelle { get; set; }
    }
}
