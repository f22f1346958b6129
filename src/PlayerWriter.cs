/*
 * Writes a Player as a fixed binary record to a file named NEW-MEAT inside the given folder.
 * Fields go out in one fixed order with no tags, counts or separators, so that order and the array
 * lengths are the file's layout: name, status, abilities, spells, weapon abilities, armor
 * expertise, sex, gold, bank, armor class, then the weapons. Numbers pass through BitConverter, so
 * each takes the width of its property's type in the machine's byte order.
 */
using EamonDeluxe5Editor.Types;
using System;
using System.IO;
using System.Text;

namespace EamonDeluxe5Editor
{
    class PlayerWriter
    {
        const int PLAYER_NAME_LEN = 40;
        const int WEAPON_NAME_LEN = 20;

        Player m_player;

        public Player Player
        {
            get { return m_player; }
            set { m_player = value; }
        }

        public PlayerWriter(Player player)
        {
            Player = player;
        }

        public void Write(string path)
        {
            // File.Create replaces any existing NEW-MEAT in that folder.
            using (FileStream fs = File.Create(Path.Combine(path, "NEW-MEAT")))
            using (BinaryWriter bw = new BinaryWriter(fs))
            {
                // Name (40 characters, a longer name is cut)
                bw.Write(Encoding.ASCII.GetBytes(Player.Name.PadRight(PLAYER_NAME_LEN).Substring(0, PLAYER_NAME_LEN)));

                // Status flag
                bw.Write(BitConverter.GetBytes(Player.Status));

                // Array lengths are not written; a reader must already know how many entries each
                // array holds.
                for (int i = 0; i < Player.Abilities.Length; i++)
                {
                    bw.Write(BitConverter.GetBytes(Player.Abilities[i]));
                }

                for (int i = 0; i < Player.Spells.Length; i++)
                {
                    bw.Write(BitConverter.GetBytes(Player.Spells[i]));
                }

                for (int i = 0; i < Player.WeaponAbilities.Length; i++)
                {
                    bw.Write(BitConverter.GetBytes(Player.WeaponAbilities[i]));
                }

                bw.Write(BitConverter.GetBytes(Player.ArmorExpertise));
                bw.Write(BitConverter.GetBytes(Player.Sex));
                bw.Write(BitConverter.GetBytes(Player.Gold));
                bw.Write(BitConverter.GetBytes(Player.Bank));
                bw.Write(BitConverter.GetBytes(Player.ArmorClass));

                // Write player weapons/weapon abilities
                for (int i = 0; i < Player.Weapons.Length; i++)
                {
                    // Each name fills exactly 20 characters, padded or cut. Non-ASCII characters
                    // become '?'.
                    bw.Write(Encoding.ASCII.GetBytes(Player.Weapons[i].Name.PadRight(WEAPON_NAME_LEN).Substring(0, WEAPON_NAME_LEN)));
                }

                // Weapons are stored column by column: all names first, then every complexity,
                // type, dice count and side count in weapon order.
                for (int i = 0; i < Player.Weapons.Length; i++)
                {
                    bw.Write(BitConverter.GetBytes(Player.Weapons[i].Complexity));
                }

                for (int i = 0; i < Player.Weapons.Length; i++)
                {
                    bw.Write(BitConverter.GetBytes(Player.Weapons[i].Type));
                }

                for (int i = 0; i < Player.Weapons.Length; i++)
                {
                    bw.Write(BitConverter.GetBytes(Player.Weapons[i].Dice));
                }

                for (int i = 0; i < Player.Weapons.Length; i++)
                {
                    bw.Write(BitConverter.GetBytes(Player.Weapons[i].Sides));
                }

                bw.Close();
            }
        }
    }
}
