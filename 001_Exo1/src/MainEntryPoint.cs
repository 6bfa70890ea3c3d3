/*
 * Starts the program by constructing Age, whose constructor runs the whole prompt-and-answer
 * exchange.
 */
namespace Exo1
{
    class MainEntryPoint
    {
        static void Main(string[] args)
        {
            new Age();
            
        }
    }
}
