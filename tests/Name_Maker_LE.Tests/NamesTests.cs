/*
 * Checks that both name lists map a letter of either case to the same nameArray slot, from 0 for A
 * to 25 for Z, and that no slot is null.
 */
using Xunit;

namespace Name_Maker_LE.Tests
{
    public class NamesTests
    {
        [Fact]
        public void GetNamesTakesEitherCaseToItsLettersSlot()
        {
            foreach (Names.Names list in new Names.Names[] { new Names.MaleFirstNames(), new Names.FemaleFirstNames() })
            {
                Assert.Same(list.nameArray[0], list.GetNames('a'));
                Assert.Same(list.nameArray[0], list.GetNames('A'));
                Assert.Same(list.nameArray[25], list.GetNames('Z'));
                Assert.DoesNotContain(null, list.nameArray);
            }
        }
    }
}
