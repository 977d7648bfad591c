/*
 * Requires implementers to expose readable and writable double properties named Damage, Health and
 * Dodge.
 */
namespace KFMOverhaul.Interface {
    public interface DamageDodgeHealth {
        double Damage { get; set; }
        double Health { get; set; }
        double Dodge { get; set; }
    }
}
