/*
 * Runs the whole session by constructing TraitementDonnees, whose constructor holds the menu loop.
 */
namespace Exo5
{
    class Program
    {
        static void Main(string[] args)
        {
            new TraitementDonnees();
        }
    }
}
