/*
 * Holds 26 name arrays, one per letter, and returns the array for a given letter in either case.
 */
namespace Names
{
    public class Names
    {
        public string[][] nameArray = new string[26][];

        public string[] GetNames(char letter)
        {
            int index = 0;
            // For example, 'c' and 'C' both give index 2.
            if (letter >= 'a')
            {
                index = letter - 'a';
            }
            else
            {
                index = letter - 'A';
            }
            return nameArray[index];
        }
    }
}
