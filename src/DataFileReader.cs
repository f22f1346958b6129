/*
 * Loads an adventure from a directory of fixed-format files. ReadMainHeader parses the text header
 * in NAME.DAT. When the header lists a dungeon count other than one, it also collects a header for
 * each sub-adventure, which GetAdventureHeaders then returns. ReadAdventure takes one header and
 * fills rooms, artifacts, effects and monsters from binary .DAT records and 255-byte .DSC
 * description records, using the header's one-based offsets to find the first record. The
 * directory path is the only state every read shares, and each read opens its files afresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor {
    internal class DataFileReader {
        #region Fields

        /// <summary>
        /// Directory holding NAME.DAT and the .DAT/.DSC files; every file name is combined with it.
        /// </summary>
        private readonly string _path;

        private AdventureHeader _mainHeader = null;

        /// <summary>
        /// Filled only for a multi-adventure file, and cleared at the start of each ReadMainHeader
        /// call so re-reading does not append duplicates.
        /// </summary>
        private readonly List<AdventureHeader> _subHeaders; 

        #endregion

        #region Properties

        public bool IsMultiAdventure { get; private set; }

        public string Name { get; private set; }

        #endregion

        #region Methods

        public DataFileReader(string path) {
            _path = path;
            _subHeaders = new List<AdventureHeader>();
        }

        /// <summary>
        /// The read-only wrapper is over the live list, so it is empty until ReadMainHeader has run
        /// on a multi-adventure file, and it reflects any later re-read.
        /// </summary>
        public ReadOnlyCollection<AdventureHeader> GetAdventureHeaders() {
            return _subHeaders.AsReadOnly();
        }

        /// <summary>
        /// Header offsets are one-based record numbers, so one is subtracted to get the zero-based
        /// record index: an offset of 1 starts at record 0. The four readers do not depend on each
        /// other's results.
        /// </summary>
        public Adventure ReadAdventure(AdventureHeader header) {
            var adventure = new Adventure(header);

            ReadRooms(adventure, header.RoomOffset-1);
            ReadArtifacts(adventure, header.ArtifactOffset-1);
            ReadEffects(adventure, header.EffectOffset-1);
            ReadMonsters(adventure, header.MonsterOffset-1);

            return adventure;
        }

        /// <summary>
        /// Expects at least three non-empty lines: the room, artifact, effect and monster counts;
        /// the name; then directions, version and dungeon count. Blank lines are dropped by the
        /// split and never shift the indexes. Missing fields throw IndexOutOfRangeException, and
        /// non-numeric ones throw from short.Parse.
        /// </summary>
        public AdventureHeader ReadMainHeader() {
            _subHeaders.Clear();
            _mainHeader = new AdventureHeader();

            var header = File.ReadAllText(Path.Combine(_path, "NAME.DAT"));
            var lines = header.Split(new[] {'\r', '\n'}, StringSplitOptions.RemoveEmptyEntries);

            var formatSplit = lines[0].Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries);
            _mainHeader.NumRooms = short.Parse(formatSplit[0].Trim());
            _mainHeader.NumArtifacts = short.Parse(formatSplit[1].Trim());
            _mainHeader.NumEffects = short.Parse(formatSplit[2].Trim());
            _mainHeader.NumMonsters = short.Parse(formatSplit[3].Trim());
            _mainHeader.Name = lines[1].Trim();
            Name = _mainHeader.Name;

            var miscSplit = lines[2].Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries);
            _mainHeader.NumDirections = short.Parse(miscSplit[0].Trim());
            _mainHeader.Version = short.Parse(miscSplit[1].Trim());
            _mainHeader.NumDungeons = short.Parse(miscSplit[2].Trim());

            if(_mainHeader.NumDungeons == 1) {
                IsMultiAdventure = false;
                return _mainHeader;
            }

            IsMultiAdventure = true;

            // Each sub-adventure is a name line followed by lines carrying nine numbers. i walks
            // the lines and is left on the last numeric line of each record, so the i++ below
            // lands on the next name.
            int i = 3;
            while (i < lines.Length) {
                var subHeader = new AdventureHeader();
                subHeader.Name = lines[i].Trim();

                // j counts the values consumed, so k+j picks the field however the nine numbers
                // are spread over lines. For example, "12 30 5 8", "1 1 1 1" and "10" give four
                // counts, offsets of 1 and 10 directions, with j going 4, 8, 9. Values past index
                // 8 match no case and are ignored. A record cut short by the end of the file
                // throws IndexOutOfRangeException.
                int j = 0;
                while (j < 9) {
                    i++;
                    var line = lines[i];
                    var split = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    for (var k = 0; k < split.Length; k++) {
                        switch(k+j) {
                            case 0:
                                subHeader.NumRooms = short.Parse(split[k]);
                                break;
                            case 1:
                                subHeader.NumArtifacts = short.Parse(split[k]);
                                break;
                            case 2:
                                subHeader.NumEffects = short.Parse(split[k]);
                                break;
                            case 3:
                                subHeader.NumMonsters = short.Parse(split[k]);
                                break;
                            case 4:
                                subHeader.RoomOffset = short.Parse(split[k]);
                                break;
                            case 5:
                                subHeader.ArtifactOffset = short.Parse(split[k]);
                                break;
                            case 6:
                                subHeader.EffectOffset = short.Parse(split[k]);
                                break;
                            case 7:
                                subHeader.MonsterOffset = short.Parse(split[k]);
                                break;
                            case 8:
                                subHeader.NumDirections = short.Parse(split[k]);
                                break;
                        }
                    }

                    j += split.Length;
                }

                _subHeaders.Add(subHeader);

                i++;
            }

            return _mainHeader;
        }

        /// <summary>
        /// ROOMS.DAT holds 101-byte records: a 79-byte name, then eleven 16-bit values (22 bytes).
        /// ROOMS.DSC holds 255-byte descriptions in the same order. The record index is i plus the
        /// offset, so with offset 10 the first room reads bytes 1010 to 1110.
        /// </summary>
        private void ReadRooms(Adventure adv, int offset) {
            var fileData = File.ReadAllBytes(Path.Combine(_path, "ROOMS.DAT"));
            var descrData = File.ReadAllBytes(Path.Combine(_path, "ROOMS.DSC"));

            // Lengths are checked only for an adventure starting at record 0. With any other
            // offset, a short file shows up as an exception from GetString or ToInt16.
            if (offset == 0) {
                if (fileData.Length < (adv.NumRooms*101)) {
                    throw new ApplicationException("Unexpected file length for ROOMS.DAT");
                }
                if (descrData.Length < (adv.NumRooms*255)) {
                    throw new ApplicationException("Unexpected file length for ROOMS.DSC");
                }                
            }

            for (var i = 0; i < adv.NumRooms; i++) {
                var index = i + offset;

                var room = new Room();
                // Numbering restarts at 1 within each adventure, whatever the file offset.
                room.Number = i + 1;
                room.Name = StripString(Encoding.ASCII.GetString(fileData, 101*index, 79));
                room.Description = StripString(Encoding.ASCII.GetString(descrData, 255*index, 255));

                for(var j = 0; j < 11; j++) {
                    // The values start at byte 79 of the record, two bytes each, in the platform's
                    // byte order.
                    room.Data[j] = BitConverter.ToInt16(fileData, (101*index)+79 + (j*2));
                }

                adv.Rooms.Add(room);
            }
        }

        /// <summary>
        /// Same scheme as rooms, with 51-byte records: a 35-byte name and eight 16-bit values.
        /// </summary>
        private void ReadArtifacts(Adventure adv, int offset) {
            var fileData = File.ReadAllBytes(Path.Combine(_path, "ARTIFACT.DAT"));
            var descrData = File.ReadAllBytes(Path.Combine(_path, "ARTIFACT.DSC"));

            if (offset == 0) {
                if (fileData.Length < (adv.NumArtifacts*51)) {
                    throw new ApplicationException("Unexpected file length for ARTIFACT.DAT");
                }
                if (descrData.Length < (adv.NumArtifacts*255)) {
                    throw new ApplicationException("Unexpected file length for ARTIFACT.DSC");
                }                
            }
            
            for (var i = 0; i < adv.NumArtifacts; i++) {
                var index = i + offset;

                var artifact = new Artifact();
                artifact.Number = i + 1;
                artifact.Name = StripString(Encoding.ASCII.GetString(fileData, 51 * index, 35));
                artifact.Description = StripString(Encoding.ASCII.GetString(descrData, 255*index, 255));

                for (var j = 0; j < 8; j++) {
                    artifact.Data[j] = BitConverter.ToInt16(fileData, (51 * index) + 35 + (j * 2));
                }

                adv.Artifacts.Add(artifact);
            }
        }

        /// <summary>
        /// Effects have only descriptions, so no .DAT file is read; each name is built from the
        /// number, e.g. "Effect #3".
        /// </summary>
        private void ReadEffects(Adventure adv, int offset) {
            var descrData = File.ReadAllBytes(Path.Combine(_path, "EFFECT.DSC"));

            if (offset == 0) {
                if (descrData.Length < (adv.NumEffects*255)) {
                    throw new ApplicationException("Unexpected file length for EFFECT.DSC");
                }                
            }

            for (var i = 0; i < adv.NumEffects; i++) {
                var index = i + offset;

                var effect = new Effect();
                effect.Number = i + 1;
                effect.Description = StripString(Encoding.ASCII.GetString(descrData, 255 * index, 255));
                effect.Name = "Effect #" + effect.Number;

                adv.Effects.Add(effect);
            }
        }

        /// <summary>
        /// Same scheme with 61-byte records: a 35-byte name and thirteen 16-bit values (26 bytes).
        /// </summary>
        private void ReadMonsters(Adventure adv, int offset) {
            var fileData = File.ReadAllBytes(Path.Combine(_path, "MONSTERS.DAT"));
            var descrData = File.ReadAllBytes(Path.Combine(_path, "MONSTERS.DSC"));

            if (offset == 0) {
                if (fileData.Length < (adv.NumMonsters*61)) {
                    throw new ApplicationException("Unexpected file length for MONSTERS.DAT");
                }
                if (descrData.Length < (adv.NumMonsters*255)) {
                    throw new ApplicationException("Unexpected file length for MONSTERS.DSC");
                }                
            }

            for (var i = 0; i < adv.NumMonsters; i++) {
                var index = i + offset;

                var monster = new Monster();
                monster.Number = i + 1;
                monster.Name = StripString(Encoding.ASCII.GetString(fileData, 61*index, 35));
                monster.Description = StripString(Encoding.ASCII.GetString(descrData, 255*index, 255));

                for(var j = 0; j < 13; j++) {
                    monster.Data[j] = BitConverter.ToInt16(fileData, (61*index)+35+(j*2));
                }

                adv.Monsters.Add(monster);
            }
        }

        /// <summary>
        /// Keeps only printable ASCII (32 to 126), which drops padding zeros and control bytes,
        /// then trims spaces; "Hall\0\0  " becomes "Hall". Encoding.ASCII turns bytes above 127
        /// into '?', which is kept.
        /// </summary>
        private static string StripString(IEnumerable<char> input) {
            var sb = new StringBuilder();

            foreach(var c in input) {
                if(c >= 32 && c <= 126) {
                    sb.Append(c);
                }
            }

            return sb.ToString().Trim();
        }

        #endregion

    }
}
