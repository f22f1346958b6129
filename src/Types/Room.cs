/*
 * A room holds 11 short values in `Data`. Its first 6 entries are read as exits, one per direction
 * index, and entry 10 as the light state. `BuildDirectionList` and `GetLightDescription` format
 * these for display. `Clone` copies the values into the new room's own array.
 */
using System.Text;

namespace EamonDeluxe5Editor.Types
{
    internal class Room : EamonObject
    {
        public const int MAX_NAME_LENGTH = 79;
        private short[] _data;

        public short[] Data
        {
            get => _data;
            set => _data = value;
        }

        public Room() : base()
        {
            Data = new short[11];
        }

        /// <summary>
        /// An exit counts when its value is 1 to 999, or exactly -999. Counting exits use the first
        /// letter of each direction name, joined by "/". With indexes 0 and 3 qualifying, the
        /// result is " (" + letter0 + "/" + letter3 + ")". With none qualifying, it is " ()".
        /// </summary>
        public string BuildDirectionList()
        {
            StringBuilder sb = new ();

            for (int i = 0; i < 6; i++)
            {
                if ((Data[i] > 0 && Data[i] < 1000) || Data[i] == -999)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append("/");
                    }

                    sb.Append(Utilities.GetDirectionName(i)[0]);
                }
            }

            sb.Insert(0, " (");
            sb.Append(')');

            return sb.ToString();
        }

        public string GetLightDescription()
        {
            if (Data[10] == 0)
            {
                return "Dark";
            }
            else if (Data[10] == 1)
            {
                return "Lit";
            }
            else
            {
                // Values other than 0 and 1 are shown as the raw number.
                return Data[10].ToString();
            }
        }

        public override EamonObject Clone()
        {
            Room result = new()
            {
                Number = Number,
                Name = Name,
                Description = Description
            };

            // Copying the values keeps the clone from sharing the original's array.
            Data.CopyTo(result.Data, 0);
            return result;
        }
    }
}
