/*
 * Holds an album name and artist name, set once by the constructor and only readable afterwards.
 */
namespace Exo3
{
    class MonAlbum
    {
        private string nom;
        private string artiste;

        /// <summary>
        /// Stores both strings exactly as given, including null or empty values.
        /// </summary>
        public MonAlbum(string nom, string artiste)
        {
            this.nom = nom;
            this.artiste = artiste;
        }

        public string Nom { get { return nom; } }
        public string Artiste { get { return artiste; } }
    }
}
