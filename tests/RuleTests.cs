/*
 * Checks two library rules without any form: checksum equality needs both type and value to match,
 * and Sha1Algorithm reports a fixed expected value for a small known file.
 */
using Library.Algorithms;
using Library.BusinessModel;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    public class RuleTests
    {
        [Fact]
        public void ChecksumEquality_NeedsBothTypeAndValue()
        {
            var checksum = new Checksum { ChecksumType = ChecksumType.Sha1, Value = "x" };

            // Each compared checksum differs from the first in at most one field, so each
            // assertion tests one part of the rule through the == and != operators.
            Assert.True(checksum == new Checksum { ChecksumType = ChecksumType.Sha1, Value = "x" });
            Assert.True(checksum != new Checksum { ChecksumType = ChecksumType.Md5, Value = "x" });
            Assert.True(checksum != new Checksum { ChecksumType = ChecksumType.Sha1, Value = "y" });
        }

        [Fact]
        public async Task Sha1Algorithm_GivesKnownSha1()
        {
            var file = Path.Combine(TestFolder.Create("abc.txt", "abc"), "abc.txt");

            var checksum = await new Sha1Algorithm().FetchChecksum(file);

            Assert.Equal(ChecksumType.Sha1, checksum.ChecksumType);
            Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", checksum.Value);
        }
    }
}
