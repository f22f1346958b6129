/*
 * Holds one player character's name, status, sex, ability, spell and weapon skill arrays, armor,
 * money and four weapon slots, and is marked Serializable. The constructor allocates every array.
 * Named properties such as Hardiness or Sword read and write fixed indexes in those arrays, and
 * CreateDefaultPlayer fills a new instance with starting values.
 */
using System;

namespace EamonDeluxe5Editor.Types
{
    [Serializable]
    public class Player
    {
        /* --------------- */
        /* Local Variables */
        /* --------------- */

        private string _Name;
        private short _Status;
        private short _Sex;
        private short[] _Abilities;
        private short[] _Spells;
        private short[] _WeaponAbilities;
        private short _ArmorExpertise;
        private short _ArmorClass;
        private int _Gold;
        private int _Bank;
        private Weapon[] _Weapons;

        /* ---------- */
        /* Properties */
        /* ---------- */

        public string Name { get { return _Name; } set { _Name = value; } }
        public short Status { get { return _Status; } set { _Status = value; } }
        public short Sex { get { return _Sex; } set { _Sex = value; } }
        /// <summary>
        /// Assigning a shorter array through this setter makes the named accessors below throw for
        /// indexes past its end; for example, a two-element array breaks Charisma.
        /// </summary>
        public short[] Abilities { get { return _Abilities;} set { _Abilities = value; } }

        /// <summary>
        /// Hardiness, Agility and Charisma are views of Abilities indexes 0 to 2, not separate
        /// storage.
        /// </summary>
        public short Hardiness { get { return Abilities[0]; } set { Abilities[0] = value; } }
        public short Agility { get { return Abilities[1]; } set { Abilities[1] = value; } }
        public short Charisma { get { return Abilities[2]; } set { Abilities[2] = value; } }

        public short[] Spells { get { return _Spells; } set { _Spells = value; } }

        /// <summary>
        /// Blast, Heal, Speed and Power map to Spells indexes 0 to 3.
        /// </summary>
        public short Blast { get { return Spells[0]; } set { Spells[0] = value; } }
        public short Heal { get { return Spells[1]; } set { Spells[1] = value; } }
        public short Speed { get { return Spells[2]; } set { Spells[2] = value; } }
        public short Power { get { return Spells[3]; } set { Spells[3] = value; } }

        public short[] WeaponAbilities { get { return _WeaponAbilities; } set { _WeaponAbilities = value; } }

        /// <summary>
        /// Each index is the weapon type minus 1, so Axe is type 1 and Sword is type 5.
        /// </summary>
        public short Axe { get { return WeaponAbilities[0]; } set { WeaponAbilities[0] = value; } }
        public short Bow { get { return WeaponAbilities[1]; } set { WeaponAbilities[1] = value; } }
        public short Mace { get { return WeaponAbilities[2]; } set { WeaponAbilities[2] = value; } }
        public short Spear { get { return WeaponAbilities[3]; } set { WeaponAbilities[3] = value; } }
        public short Sword { get { return WeaponAbilities[4]; } set { WeaponAbilities[4] = value; } }

        public short ArmorExpertise { get { return _ArmorExpertise; } set { _ArmorExpertise = value; } }
        public short ArmorClass { get { return _ArmorClass; } set { _ArmorClass = value; } }
        public int Gold { get { return _Gold; } set { _Gold = value; } }
        public int Bank { get { return _Bank; } set { _Bank = value; } }
        public Weapon[] Weapons { get { return _Weapons; } set { _Weapons = value; } }

        /* ---------------- */
        /* Factory Function */
        /* ---------------- */

        public static Player CreateDefaultPlayer()
        {
            var player = new Player();
            player.Name = "Brutis";
            player.Status = 1;
            player.Sex = 0;
            // Depends on the constructor having allocated the arrays. Each loop follows its
            // array's Length, so every ability becomes 50, every spell 45 and every weapon skill
            // 65.
            for (var i = 0; i < player.Abilities.Length; i++)
            {
                player.Abilities[i] = 50;
            }
            for (var i = 0; i < player.Spells.Length; i++)
            {
                player.Spells[i] = 45;
            }
            for (var i = 0; i < player.WeaponAbilities.Length; i++)
            {
                player.WeaponAbilities[i] = 65;
            }
            player.ArmorClass = 7;
            player.ArmorExpertise = 75;
            player.Gold = 200;
            player.Bank = 1000;
            // Only slots 0 and 1 are filled; slots 2 and 3 keep the constructor's Weapon with an
            // empty name and zero values. Type 3 maps to WeaponAbilities index 2 (Mace), and type
            // 5 maps to index 4 (Sword).
            player.Weapons[0].Name = "SkullCrusher";
            player.Weapons[0].Complexity = 25;
            player.Weapons[0].Type = 3;
            player.Weapons[0].Dice = 4;
            player.Weapons[0].Sides = 8;
            player.Weapons[1].Name = "Sting";
            player.Weapons[1].Complexity = 35;
            player.Weapons[1].Type = 5;
            player.Weapons[1].Dice = 2;
            player.Weapons[1].Sides = 12;
            return player;
        }

        /* ----------- */
        /* Constructor */
        /* ----------- */

        public Player()
        {
            // Sets the array sizes that the named accessors depend on: 3 abilities, 4 spells, 5
            // weapon skills and 4 weapon slots. Each slot gets a new Weapon, so callers can set
            // its fields without a null check.
            Abilities = new short[3];
            Spells = new short[4];
            WeaponAbilities = new short[5];
            Weapons = new Weapon[4];
            for(var i = 0; i < Weapons.Length; i++)
            {
                Weapons[i] = new Weapon();
            }
        }
    }
}
