/*
 * Declares an empty class whose only member is a parameterless constructor with no body.
 */
namespace KFMOverhaul.Class {
    public class MoveSet {
        public MoveSet() { }
    }

}
