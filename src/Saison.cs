/*
 * A season; its Id starts the output file name and its Libelle is shown and starts the album tag.
 */
using System;

namespace ConvertMP3
{
    class Saison
    {
        public String Id { get; set; }
        public String Libelle { get; set; }
    }
}
