/*
 * Holds one album's name and artist, checked at construction, and formats them as a bracketed line
 * for listing.
 */
using System;

namespace Exo3
{
    class UnAlbum
    {
        private String nom;
        private String artiste;

        public UnAlbum(String nom, String artiste)
        {
            // Assigning through the properties rather than the fields makes both values pass the
            // blank check.
            Nom = nom;
            Artiste = artiste;
        }

        private String Nom
        {
            get { return nom; }
            set
            {
                // A value of only spaces, such as "   ", ends the whole program after a keypress.
                if (value.Trim().Length == 0)
                {
                    Console.WriteLine("Vous avez rentre une valeur vide");
                    Console.ReadLine();
                    Environment.Exit(0);
                }
                else
                    nom = value;
            }
        }

        private String Artiste
        {
            get { return artiste; }
            set
            {
                if (value.Trim().Length == 0)
                {
                    Console.WriteLine("Vous avez rentre une valeur vide");
                    Console.ReadLine();
                    Environment.Exit(0);
                }
                else
                    artiste = value;
            }
        }

        /// <summary>
        /// A separate method, not an override of ToString, so callers must name it exactly.
        /// </summary>
        public string toString()
        {
            return "[Album : " + Nom + " - Artiste : " + Artiste + "]";
        }
    }
}
