/*
 * Declares byte-array hashing, plus a variant whose Hash also takes a uint seed.
 */
namespace Pelnevel.Hashing
{
    public interface IHashAlgorithm
    {
        byte[] Hash(byte[] data);
    }

    public interface ISeededHashAlgorithm: IHashAlgorithm
    {
        byte[] Hash(byte[] data, uint seed);
    }

}
