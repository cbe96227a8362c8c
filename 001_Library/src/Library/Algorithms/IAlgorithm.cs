/*
 * Contract for computing a file's checksum asynchronously from its path.
 */
using Library.BusinessModel;
using System.Threading.Tasks;

namespace Library.Algorithms
{
    public interface IAlgorithm
    {
        Task<Checksum> FetchChecksum(string filePath);
    }
}
