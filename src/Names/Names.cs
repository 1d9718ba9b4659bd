namespace Names
{
    public class Names
    {
        public string[][] nameArray = new string[26][];

        public string[] GetNames(char str)
        {
            // Maps 'a' or 'A' to 0, and 'c' or 'C' to 2.
            int ind = 0;
            if (str >= 'a')
            {
                ind = str - 97;
            }
            else
            {
                ind = str - 65;
            }
            return nameArray[ind];
        }
    }
}
