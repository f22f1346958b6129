using System;

namespace EamonDeluxe5Editor.Types
{
    /// <summary>
    /// Weapons that can be used by the player which will affect combat with monsters.
    /// Weapons are in effect only when they are actually wielded--Carried weapons don't count!
    /// </summary>
    [Serializable]
    public class Weapon
    {
        /* --------------- */
        /* Local Variables */
        /* --------------- */

        private string _Name;
        private short _Complexity;
        private short _Type;
        private short _Dice;
        private short _Sides;

        /* ---------- */
        /* Properties */
        /* ---------- */

        /// <summary>
        /// (NS) Name of weapon
        /// </summary>
        public string Name { get { return _Name; } set { _Name = value; } }
        /// <summary>
        /// (NW) Complexity of weapon (0-100)
        /// Directly factors in weapon's effect factor,
        /// so if 100 then weapon is completely unusable.
        /// </summary>
        public short Complexity { get { return _Complexity; } set { _Complexity = value; } }
        /// <summary>
        /// (NW) Type of weapon
        /// Subtract 1 to get the index for the weapon abilities array.
        /// Other uses:
        /// 1—Axe
        /// 2—Bow
        /// 3—Mace
        /// 4—Spear
        /// 5—Sword
        /// </summary>
        public short Type { get { return _Type; } set { _Type = value; } }
        /// <summary>
        /// (NC) Number of dice to roll damage for player wielded weapon
        /// </summary>
        public short Dice { get { return _Dice; } set { _Dice = value; } }
        /// <summary>
        /// (PD) Number sides per die to roll damage for player wielded weapon
        /// </summary>
        public short Sides { get { return _Sides; } set { _Sides = value; } }

        /* ----------- */
        /* Constructor */
        /* ----------- */

        public Weapon()
        {
            // Name starts out empty rather than null. All the short fields start at 0.
            Name = string.Empty;
        }
    }
}
