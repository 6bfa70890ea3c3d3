using System;

namespace Exo3
{
    class Affichage
    {
        private int nbAlbum;
        /// <summary>
        /// Room for 30 to start with, doubled by nouvelAlbum when full; nbAlbum is both the count
        /// and the next free slot.
        /// </summary>
        private UnAlbum[] album = new UnAlbum[30];

        public Affichage()
        {
            nbAlbum = 0;
            Boolean fin = false;
            // The menu loop runs inside the constructor, so constructing this object runs the
            // whole session.
            while (!fin)            {
                switch (displayMenu())
                {
                    case '1':
                        nouvelAlbum();
                        break;
                    case '2':
                        afficherAlbum();
                        break;
                    case 'Q':
                    case 'q':
                        fin = true;
                        break;
                }
            }
        }

        private void nouvelAlbum()
        {
            Console.WriteLine("Nom de l'album : ");
            String nomAlbum = Console.ReadLine();

            Console.WriteLine("Nom de l'artiste : ");
            String nomArtiste = Console.ReadLine();

            // A full array doubles, so a 31st album is kept too.
            if (nbAlbum == album.Length) Array.Resize(ref album, album.Length * 2);
            album[nbAlbum] = new UnAlbum(nomAlbum, nomArtiste);
            nbAlbum++;
        }

        private void afficherAlbum()
        {
            for (int i = 0; i < nbAlbum; i++)
                Console.WriteLine("Album " + i.ToString()+" "+album[i].toString());

            Console.WriteLine("Vous avez " + nbAlbum + " album(s)");
            Console.ReadLine();
        }

        private Char displayMenu()
        {
            Char choix;
            Console.Clear();
            Console.Write("Menu\n1 - Nouvel album\n2 - Afficher l'album\nQ - Quitter\nVotre choix : ");
            // End of input counts as Q, so the menu does not redraw forever.
            String lectureString = Console.ReadLine() ?? "q";
            // Only single-character input parses; anything else returns '0', which matches no case
            // and redraws the menu.
            if (Char.TryParse(lectureString, out choix))
                return choix;
            return '0';
        }
    }
}
