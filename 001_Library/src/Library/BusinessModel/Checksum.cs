/*
 * Identifies file content by the hash algorithm and the hash text. Two checksums are equal under
 * == only when both the algorithm and the text match, and ToString gives only the text.
 */
namespace Library.BusinessModel
{
    public enum ChecksumType
    {
        Md5,
        Sha1
    }



    public struct Checksum
    {
        public ChecksumType ChecksumType { get; set; }
        public string Value { get; set; }

        public static bool operator ==(Checksum left, Checksum right)
        {
            return left.ChecksumType == right.ChecksumType && left.Value == right.Value;
        }

        public static bool operator !=(Checksum left, Checksum right)
        {
            return !(left == right);
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
