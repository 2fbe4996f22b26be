using System.Collections.Generic;
using Xunit;

namespace Isometry.Tests
{
    public class RuleTests
    {
        [Fact]
        public void MatchesSortHighestCoefficientFirst()
        {
            var list = new List<PairTM> { new PairTM(0.5, 1, 0, false), new PairTM(0.9, 2, 0, false), new PairTM(0.7, 3, 0, true) };
            list.Sort(new CoefficientSortClass());
            Assert.Equal(new[] { 2, 3, 1 }, list.ConvertAll(p => p.TMSourceNom).ToArray());
        }
    }
}
