/*
 * Holds an album's title and artist, set once by the constructor and exposed read-only.
 */
using System;

namespace Exo5
{
    class MonAlbum
    {
        private string nom;
        private string artiste;

        public MonAlbum(string nom, String artiste)
        {
            this.nom = nom;
            this.artiste = artiste;
        }

        public string Nom { get => nom;}
        public string Artiste { get => artiste;}
    }
}
