/*
 * Operations a SpaceBook page offers, which SpaceBookProxy calls after logging in.
 */
namespace ProxyCastle.Interfaces
{
    public interface ISpaceBook
    {
        void SetOwner(string name);
        bool IsUnique(string name);
        void Add(string message);
        void Add(string friend, string message);
        void Poke(string who, string friend);
    }
}
