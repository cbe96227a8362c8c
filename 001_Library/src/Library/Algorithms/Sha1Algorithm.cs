using Library.BusinessModel;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Library.Algorithms
{
    /// <summary>
    /// Hashes file content with SHA-1, done synchronously.
    /// </summary>
    public class Sha1Algorithm : IAlgorithm
    {

        public Task<Checksum> FetchChecksum(string filePath)
        {
            // The hash object and the stream are disposed before the task is returned, because
            // the hash is already computed.
            using (var sha1 = SHA1.Create())
            using (var sourceStream = File.OpenRead(filePath))
            {

                byte[] computedBytes = sha1.ComputeHash(sourceStream);

                return Task.FromResult(new Checksum()
                {
                    ChecksumType = ChecksumType.Sha1,
                    Value = Convert.ToBase64String(computedBytes),
                });
            }
        }

        public int IndicatedSizeMb { get; set; }
    }
}
