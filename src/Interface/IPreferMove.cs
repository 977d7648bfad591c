/*
 * Requires implementers to provide one method that takes a string and returns nothing.
 */
namespace KFMOverhaul.Interface {
    public interface IPreferMove {
        void PreferedMove(string preferedMove);
    }
}
