/*
 * Constructing an Affichage runs the whole interactive menu until the user quits.
 */
namespace Exo3
{
    class MainEntryPoint
    {
        static void Main(string[] args)
        {
            new Affichage();
        }
    }
}
