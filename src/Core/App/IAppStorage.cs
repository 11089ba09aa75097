/*
 * String key-value storage with existence checks, reads that fall back to a default (null unless
 * one is given), and add, remove and clear operations.
 */
namespace Core.App
{
    public interface IAppStorage
    {
        bool HasKey(string key);
        string Get(string key, string defaultValue = null);
        void Add(string key, string value);
        void Remove(string key);
        void Clear();
    }
}
