/*
 * Defines the shared base for numbered, named adventure records and the Artifact record built on
 * it. The base gives each record a Name, Description and Number, plus helpers that read a trailing
 * "*nnn" tag from the description and search both text fields. Artifact keeps all its numeric
 * fields in one eight-element short array, and named properties view slots of that array. Its
 * static helpers turn a type code or an encoded location into display text, looking up monsters,
 * rooms and artifacts through an Adventure.
 */
using System;

namespace EamonDeluxe5Editor.Types {
    /// <summary>
    /// Subclasses must supply Clone, and the constructor starts Name and Description as empty
    /// strings rather than null so the string helpers below can read them straight away.
    /// </summary>
    internal abstract class EamonObject {
        public abstract EamonObject Clone();
        
        public string Name {get;set;}
        
        public string Description {get;set;}
        
        public int Number {get;set;}
        #region Constructors
        protected EamonObject() {
            this.Name = string.Empty;
            this.Description = string.Empty;
        }
        #endregion Constructors
        #region Methods - Utilities
        /// <summary>
        /// The description must end in four characters: a '*' followed by three characters that
        /// int.TryParse accepts. For example, "A dark cave*012" returns true and "A dark cave*ab1"
        /// returns false.
        /// </summary>
        public bool HasLinkedDescription() {
            if (this.Description.Length < 4) return false;
            string tagText = this.Description.Substring(this.Description.Length - 4, 4);
            return tagText[0] == '*' && int.TryParse(tagText.Substring(1, 3), out _) == true;
        }
        
        /// <summary>
        /// Parses the same tag as HasLinkedDescription. It returns 0 when there is no tag, so a
        /// "*000" tag can't be told apart from a missing one.
        /// </summary>
        public int GetLinkedDescriptionNumber() {
            if (this.Description.Length < 4) return 0;
            string tagText = this.Description.Substring(this.Description.Length - 4, 4);
            int n;
            if (tagText[0] == '*' && int.TryParse(tagText.Substring(1, 3), out n) == true) {
                return n;
            }
            return 0;
        }
        
        /// <summary>
        /// Tries Name first and checks Description only if Name has no match. Both checks are
        /// ordinal and ignore case. An empty searchText matches any record, because IndexOf then
        /// returns 0.
        /// </summary>
        public bool Search(string searchText) {
            bool found = this.Name.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) > -1;
            if (!found) {
                found = this.Description.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) > -1;
            }
            return found;
        }
        
        public bool ContainsTODOReminder() {
            return this.Search("TODO");
        }
        #endregion Methods - Utilities

        /// <summary>
        /// Produces text such as "12 - Lamp".
        /// </summary>
        public override string ToString() {
            return string.Format("{0} - {1}", this.Number, this.Name);
        }
    }
    
    internal class Artifact : EamonObject {
        #region Properties
        
        /// <summary>
        /// Value, Type, Weight, Location and User1 to User4 read and write slots 0 to 7 of this
        /// array, so the array needs at least eight elements.
        /// </summary>
        public short[] Data {get;set;}
        #endregion Properties
        #region Constructors
        public Artifact() {
            this.Data = new short[8];
        }
        #endregion Constructors
        #region Methods - Static Utilities
        /// <summary>
        /// Any code not listed, including negatives, gives "Undefined".
        /// </summary>
        public static string GetTypeDescription(short type) {
            switch (type) {
                case ArtifactType.Gold: return "Gold";
                case ArtifactType.Treasure: return "Treasure";
                case ArtifactType.Weapon: return "Weapon";
                case ArtifactType.MagicWeapon: return "Magic Weapon";
                case ArtifactType.Container: return "Container";
                case ArtifactType.Lightable: return "Lightable";
                case ArtifactType.Drinkable: return "Drinkable";
                case ArtifactType.Readable: return "Readable";
                case ArtifactType.DoorGate: return "Door/Gate";
                case ArtifactType.Edible: return "Edible";
                case ArtifactType.BoundMonster: return "Bound Monster";
                case ArtifactType.Wearable: return "Wearable";
                case ArtifactType.DisguisedMonster: return "Disguised Monster";
                case ArtifactType.DeadBody: return "Dead body";
            }
            return "Undefined";
        }
        #endregion Methods - Static Utilities

        public short Value { get { return this.Data[0]; } set { this.Data[0] = value; } }
        
        public short Type { get { return this.Data[1]; } set { this.Data[1] = value; } }
        
        public short Weight { get { return this.Data[2]; } set { this.Data[2] = value; } }
        
        public short Location { get { return this.Data[3]; } set { this.Data[3] = value; } }
        
        public short User1 { get { return this.Data[4]; } set { this.Data[4] = value; } }
        
        public short User2 { get { return this.Data[5]; } set { this.Data[5] = value; } }
        
        public short User3 { get { return this.Data[6]; } set { this.Data[6] = value; } }
        
        public short User4 { get { return this.Data[7]; } set { this.Data[7] = value; } }
        
        /// <summary>
        /// The four door properties alias User1 to User4, so a door or gate artifact reads the same
        /// four slots under other names.
        /// </summary>
        public short DoorRoomBeyond { get { return this.User1; } set { this.User1 = value; } }

        public short DoorKeyNumber { get { return this.User2; } set { this.User2 = value; } }

        public short DoorOpenClosed { get { return this.User3; } set { this.User3 = value; } }

        public short DoorHidden { get { return this.User4; } set { this.User4 = value; } }
        #region Methods - Abstract Overrides
        /// <summary>
        /// Copies the values of Data into the clone's own new array, so changing either artifact's
        /// Data afterwards leaves the other unchanged.
        /// </summary>
        public override EamonObject Clone() {
            Artifact a = new Artifact();
            a.Number = this.Number;
            a.Name = this.Name;
            a.Description = this.Description;
            this.Data.CopyTo(a.Data, 0);
            return a;
        }
        #endregion Methods - Abstract Overrides
        #region Methods - Static - Utilities
        /// <summary>
        /// The order of the tests matters. -999 is caught before the general negative ranges, below
        /// -1000 before below -1, and above 2000 before above 1000. Examples: -1005 gives "Worn by"
        /// monster 5, -6 gives "Carried by" monster 5, 2003 gives "Embedded in" room 3, 1007 gives
        /// "Contained in" artifact 7, and 15 gives "In" room 15. A null lookup becomes an
        /// "undefined" message. The result always starts with the raw number, as "-6 (Carried by
        /// 'Orc')".
        /// </summary>
        public static string GetLocationDescription(short location, Adventure adventure) {
            string s;
            if (location == 0) {
                s = "Hidden";
            }
            else if (location == -1) {
                s = "Carried by Player";
            }
            else if (location == -999) {
                s = "Worn by Player";
            }
            else if (location < -1000) {
                // Examples: -1001 gives id 1, and -1000 itself fails this test and falls to the
                // next branch as carried by monster 999.
                int id = Math.Abs(location + 1000);
                Monster m = adventure.GetMonster(id);
                if (m == null) {
                    s = "Worn by undefined Monster #" + id;
                }
                else {
                    s = string.Format("Worn by '{0}'", m.Name);
                }
            }
            else if(location < -1) {
                int id = Math.Abs(location + 1);
                Monster m = adventure.GetMonster(id);
                if (m == null) {
                    s = "Carried by undefined Monster #" + id;
                }
                else {
                    s = string.Format("Carried by '{0}'", m.Name);
                }
            }
            else if (location > 2000) {
                int id = location - 2000;
                Room r = adventure.GetRoom(id);
                if(r == null) {
                    s = "Embedded in undefined Room #" + id;
                }
                else {
                    s = string.Format("Embedded in '{0}'", r.Name);
                }
            }
            else if(location > 1000) {
                int id = location - 1000;
                Artifact a = adventure.GetArtifact(id);
                if(a == null) {
                    s = "Contained in undefined Artifact #" + id;
                }
                else {
                    s = string.Format("Contained in '{0}'", a.Name);
                }
            }
            else {
                Room r = adventure.GetRoom(location);
                if(r == null) {
                    s = "In undefined Room #" + location;
                }
                else {
                    s = string.Format("In '{0}'", r.Name);
                }
            }
            return string.Format("{0} ({1})", location, s);
        }
        #endregion Methods - Static - Utilities
    }
    
    /// <summary>
    /// These are static fields, not const, so code elsewhere could change them while the program
    /// runs.
    /// </summary>
    internal static class ArtifactWeight {
        public static short YouCantGetThat = -999;
        public static short DontBeAbsurd = 999;
    }
}
