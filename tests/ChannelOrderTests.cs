/*
 * Checks that FromOrgToAcq sends originals 0 to 3 to even slots 0 to 6 and originals 4 to 7 to odd
 * slots 1 to 7, that FromAcqToOrg undoes it, and that any other number passes through both
 * unchanged.
 */
using RaltaLia.GarmeTec.PrivoTia;
using Xunit;

namespace PrivoTia.Tests
{
    public class ChannelOrderTests
    {
        [Fact]
        public void OriginalsGoToEvenThenOddSlotsAndBack()
        {
            int[] expected = { 0, 2, 4, 6, 1, 3, 5, 7 };
            for (int org = 0; org < 8; org++)
            {
                Assert.Equal(expected[org], BraviBexGlobal.FromOrgToAcq(org));
                Assert.Equal(org, BraviBexGlobal.FromAcqToOrg(BraviBexGlobal.FromOrgToAcq(org)));
            }
            foreach (int other in new[] { -1, 8, 15 })
            {
                Assert.Equal(other, BraviBexGlobal.FromOrgToAcq(other));
                Assert.Equal(other, BraviBexGlobal.FromAcqToOrg(other));
            }
        }
    }
}
