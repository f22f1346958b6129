/*
 * Saves an adventure to a directory in the fixed-record layout that DataFileReader parses. Write
 * produces NAME.DAT and then the room, artifact, effect and monster files in turn, and File.Create
 * overwrites any existing file. The header written always declares a single dungeon, and every set
 * of records starts at the beginning of its file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor {
    internal class DataFileWriter {
        #region Properties

        public Adventure Adventure { get; private set; }

        #endregion

        #region Methods

        public DataFileWriter(Adventure adventure) {
            Adventure = adventure;
        }

        public void Write(string path) {
            WriteHeader(path);
            WriteRooms(path);
            WriteArtifacts(path);
            WriteEffects(path);
            WriteMonsters(path);
        }

        private void WriteHeader(string path) {
            using(var writer = new StreamWriter(Path.Combine(path, "NAME.DAT"))) {
                // Counts come from the collections as they are now, so added or removed entries
                // are reflected in the header.
                writer.WriteLine(string.Format(" {0} {1} {2} {3} ", Adventure.Rooms.Count, Adventure.Artifacts.Count, Adventure.Effects.Count, Adventure.Monsters.Count));
                writer.WriteLine(Adventure.Name);
                // Writes version 5 and a dungeon count of 1, so the reader treats the result as a
                // single adventure; no newline follows.
                writer.Write(string.Format(" {0} 5 1 ", Adventure.NumDirections));
            }
        }

        private void WriteRooms(string path) {
            using (var fs = File.Create(Path.Combine(path, "ROOMS.DAT"))) {
                using(var w = new BinaryWriter(fs)) {
                    foreach (var room in Adventure.Rooms) {
                        // PadRight only pads and never cuts, so a name must be at most 79
                        // characters to keep the 101-byte record the reader steps by.
                        // Encoding.ASCII writes one byte per character, with '?' for non-ASCII
                        // ones.
                        w.Write(Encoding.ASCII.GetBytes(room.Name.PadRight(79)));
                        // The reader expects eleven two-byte values here, taken with ToInt16 in
                        // the platform's byte order that GetBytes also uses.
                        for (var i = 0; i < room.Data.Length; i++) {
                            w.Write(BitConverter.GetBytes(room.Data[i]));
                        }
                    }

                    w.Close();
                }

                fs.Close();
            }

            using(var fs = File.Create(Path.Combine(path, "ROOMS.DSC"))) {
                using(var w = new BinaryWriter(fs)) {
                    foreach (var room in Adventure.Rooms) {
                        // Each description must fit in 255 characters; a longer one lengthens its
                        // record and shifts every later one.
                        w.Write(Encoding.ASCII.GetBytes(room.Description.PadRight(255)));
                    }

                    w.Close();
                }

                fs.Close();
            }
        }

        private void WriteArtifacts(string path) {
            using (var fs = File.Create(Path.Combine(path, "ARTIFACT.DAT"))) {
                using (var w = new BinaryWriter(fs)) {
                    foreach (var artifact in Adventure.Artifacts) {
                        // Artifact records are a 35-byte name plus the data values, 51 bytes in
                        // all when there are eight two-byte values.
                        w.Write(Encoding.ASCII.GetBytes(artifact.Name.PadRight(35)));
                        for (var i = 0; i < artifact.Data.Length; i++) {
                            w.Write(BitConverter.GetBytes(artifact.Data[i]));
                        }
                    }

                    w.Close();
                }

                fs.Close();
            }

            using (var fs = File.Create(Path.Combine(path, "ARTIFACT.DSC"))) {
                using (var w = new BinaryWriter(fs)) {
                    foreach (var artifact in Adventure.Artifacts) {
                        w.Write(Encoding.ASCII.GetBytes(artifact.Description.PadRight(255)));
                    }

                    w.Close();
                }

                fs.Close();
            }
        }

        private void WriteEffects(string path) {
            using (var fs = File.Create(Path.Combine(path, "EFFECT.DSC"))) {
                using (var w = new BinaryWriter(fs)) {
                    foreach (var e in Adventure.Effects) {
                        // Effects store only descriptions; the reader rebuilds their names from
                        // their numbers.
                        w.Write(Encoding.ASCII.GetBytes(e.Description.PadRight(255)));
                    }

                    w.Close();
                }

                fs.Close();
            }
        }

        private void WriteMonsters(string path) {
            using (var fs = File.Create(Path.Combine(path, "MONSTERS.DAT"))) {
                using (var w = new BinaryWriter(fs)) {
                    foreach (var m in Adventure.Monsters) {
                        // Monster records are a 35-byte name plus thirteen two-byte values, making
                        // the 61 bytes the reader expects.
                        w.Write(Encoding.ASCII.GetBytes(m.Name.PadRight(35)));
                        for (var i = 0; i < m.Data.Length; i++) {
                            w.Write(BitConverter.GetBytes(m.Data[i]));
                        }
                    }

                    w.Close();
                }

                fs.Close();
            }

            using (var fs = File.Create(Path.Combine(path, "MONSTERS.DSC"))) {
                using (var w = new BinaryWriter(fs)) {
                    foreach (var m in Adventure.Monsters) {
                        w.Write(Encoding.ASCII.GetBytes(m.Description.PadRight(255)));
                    }

                    w.Close();
                }

                fs.Close();
            }
        }

        #endregion
    }
}
