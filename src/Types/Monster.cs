/*
 * Monster keeps its thirteen numeric attributes in one short array, Data, and each named property
 * reads or writes a fixed index of it. Code that works by index, such as the panel editor, and
 * code that uses the properties therefore see the same values. Clone copies the number, name and
 * description, and copies the array contents into the clone's own array, so editing the clone's
 * data leaves the original alone. The Get*Description methods turn codes into display text, and
 * GetLocationDescription resolves the room through the adventure.
 */
namespace EamonDeluxe5Editor.Types
{
    internal class Monster : EamonObject
    {
        /// <summary>
        /// Indices 0 to 12 map to the properties below in declaration order. A replacement array
        /// needs at least 13 entries, or the properties past its end throw.
        /// </summary>
        public short[] Data { get; set; }

        public Monster()
        {
            Data = new short[13];
        }

        public short Hardiness
        {
            get { return Data[0]; }
            set { Data[0] = value; }
        }

        public short Agility
        {
            get { return Data[1]; }
            set { Data[1] = value; }
        }

        public short NumInGroup
        {
            get { return Data[2]; }
            set { Data[2] = value; }
        }

        public short Courage
        {
            get { return Data[3]; }
            set { Data[3] = value; }
        }

        public short Location
        {
            get { return Data[4]; }
            set { Data[4] = value; }
        }

        public short CombatCode
        {
            get { return Data[5]; }
            set { Data[5] = value; }
        }

        public short ArmorClass
        {
            get { return Data[6]; }
            set { Data[6] = value; }
        }

        public short WeaponNumber
        {
            get { return Data[7]; }
            set { Data[7] = value; }
        }

        public short DmgDice
        {
            get { return Data[8]; }
            set { Data[8] = value; }
        }

        public short DmgSides
        {
            get { return Data[9]; }
            set { Data[9] = value; }
        }

        public short Personality
        {
            get { return Data[10]; }
            set { Data[10] = value; }
        }

        public short User1
        {
            get { return Data[11]; }
            set { Data[11] = value; }
        }

        public short User2
        {
            get { return Data[12]; }
            set { Data[12] = value; }
        }

        /// <summary>
        /// Codes outside the known set fall back to the number itself; for example, 5 gives "5", so
        /// display works for any stored value.
        /// </summary>
        public string GetCombatCodeDescription()
        {
            switch (CombatCode)
            {
                case -1: return "Fierce";
                case -2: return "Docile";
                case 0: return "Normal";
                default: return Data[5].ToString();
            }
        }

        public string GetPersonalityCodeDescription()
        {
            switch (Personality)
            {
                case 1: return "Enemy";
                case 2: return "Neutral";
                case 3: return "Friend";
                default: return Data[10].ToString();
            }
        }

        public override EamonObject Clone()
        {
            var m = new Monster();
            m.Number = Number;
            m.Name = Name;
            m.Description = Description;
            Data.CopyTo(m.Data, 0);
            return m;
        }

        /// <summary>
        /// The result is the number followed by text in parentheses. 0 gives "0 (Hidden)", 7 with
        /// no such room gives "7 (In undefined Room #7)", and 7 for a room named Hall gives "7 (In
        /// 'Hall')".
        /// </summary>
        public string GetLocationDescription(Adventure adventure)
        {
            string roomDesc;

            if (Location == 0)
            {
                roomDesc = "Hidden";
            }
            else
            {
                Room room = adventure.GetRoom(Location);
                if (room == null)
                {
                    roomDesc = "In undefined Room #" + Location;
                }
                else
                {
                    roomDesc = string.Format("In '{0}'", room.Name);
                }
            }

            return string.Format("{0} ({1})", Location, roomDesc);
        }
    }
}
