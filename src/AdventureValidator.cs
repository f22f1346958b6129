using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor
{
    /// <summary>
    /// Holds one Adventure and the messages produced for it; construct it, call Validate, then read
    /// GetValidationResults.
    /// </summary>
    class AdventureValidator
    {
        private readonly Adventure _adventure;
        /// <summary>
        /// Shared output of every Validate* method; entries appear in the order the checks run, and
        /// this class never removes them.
        /// </summary>
        private readonly List<string> _validationResults;

        public AdventureValidator(Adventure adventure)
        {
            _adventure = adventure;
            _validationResults = new List<string>();
        }

        /// <summary>
        /// Returns a read-only wrapper over the live list, so callers cannot add messages but will
        /// see any that a later Validate call appends.
        /// </summary>
        public ReadOnlyCollection<string> GetValidationResults()
        {
            return _validationResults.AsReadOnly();
        }

        /// <summary>
        /// The call order fixes the order of messages in the result. The list is not cleared here,
        /// so a second call appends to the first call's messages. If no check added anything, a
        /// single success line is added, so the list is never empty after this returns.
        /// </summary>
        public void Validate()
        {
            ValidateRooms();
            ValidateArtifacts();
            ValidateMonsters();
            ValidateLightSource();
            ValidateDescriptionChains();
            ValidateTODOReminders();
            if (_validationResults.Count == 0)
            {
                _validationResults.Add("No validation errors found!");
            }
        }

        /// <summary>
        /// Reads exit slots Data[0] through Data[5] of each room, one per direction. A value of 1
        /// to 999 is a room number, a value over 1000 names a door/gate artifact as 1000 plus its
        /// number, and -999 leaves the adventure; 0, exactly 1000 and other negative values raise
        /// no message.
        /// </summary>
        private void ValidateRooms()
        {
            // validate that there is at least one exit from the Adventure
            var hasExitFromAdventure = false;
            // validate each Room
            foreach (var room in _adventure.Rooms)
            {
                // validate each Room exit
                for (var i = 0; i < 6; i++)
                {
                    var data = room.Data[i];

                    // direct connections to other Rooms
                    if (data > 0 && data < 1000)
                    {
                        // validate that Room is not self-referencing
                        if (data == room.Number)
                        {
                            // The continue skips the existence and return-path checks, which would
                            // otherwise also report on this same slot.
                            _validationResults.Add(string.Format("Room #{0} has self-referencing {1} connection",
                                room.Number,
                                Utilities.GetDirectionName(i)));
                            continue;
                        }

                        // validate connected Room exists
                        var connectedRoom = _adventure.GetRoom(data);
                        if (connectedRoom == null)
                        {
                            _validationResults.Add(string.Format("Room #{0} has {1} connection to nonexistent Room #{2}",
                                room.Number,
                                Utilities.GetDirectionName(i),
                                data));
                            continue;
                        }

                        // validate connected Room has corresponding connection
                        var correspondingRoomConnection = connectedRoom.Data[Utilities.GetCorrespondingDirection(i)];
                        if (correspondingRoomConnection < 0 || correspondingRoomConnection >= 1000 || correspondingRoomConnection == room.Number)
                        {
                            continue;
                        }
                        _validationResults.Add(
                                string.Format(
                                    "Room #{0} Direction {1} does not have corresponding connection in Room #{2}",
                                    room.Number, Utilities.GetDirectionName(i), connectedRoom.Number));
                        continue;
                    }

                    if (data > 1000)
                    {
                        // For example, a slot value of 1005 names Artifact 5, which must exist and
                        // must have type DoorGate.
                        var artifactNumber = data-1000;
                        var artifact = _adventure.GetArtifact(artifactNumber);

                        // validate that Artifact exists
                        if (artifact == null)
                        {
                            _validationResults.Add(string.Format("Room #{0} has {1} specification to non-existing Artifact",
                                room.Number,
                                Utilities.GetDirectionName(i)));
                            continue;
                        }

                        // validate that Artifact is a Door/Gate
                        if (artifact.Type != ArtifactType.DoorGate)
                        {
                            _validationResults.Add(string.Format("Room #{0} has {1} specification to non-Door/Gate Artifact",
                                room.Number,
                                Utilities.GetDirectionName(i)));
                        }
                        continue;
                    }

                    // exit from Adventure has been found
                    if (data == -999)
                    {
                        hasExitFromAdventure = true;
                    }
                }
            }

            if (!hasExitFromAdventure)
            {
                _validationResults.Add("No exit connection (-999) found");
            }
        }

        private void ValidateArtifacts()
        {
            foreach (var artifact in _adventure.Artifacts)
            {
                // Location and data checks run independently, so one artifact can produce messages
                // from both.
                ValidateArtifactLocation(artifact);
                ValidateArtifactData(artifact);
            }
        }

        /// <summary>
        /// Decodes the Location code by range, testing the most specific range first so that each
        /// code lands in exactly one branch. The order matters: for example, -1005 is also less
        /// than -1, and 2003 is also greater than 1000.
        /// </summary>
        private void ValidateArtifactLocation(Artifact artifact)
        {
            var location = artifact.Location;

            // validate locations that Artifact can be in
            // -------------------------------------
            // Monster’s Room = 0 = Now
            // directly in Room = X = Xth Room
            // Monster = -(X+1) = Xth Monster
            // inside of another Artifact = 1000+X = Xth Artifact
            // worn by a Monster = -(X+1000) = Xth Monster
            // embedded in a Room = 2000+X = Xth Room
            // -999 = Adventure exit
            // -1 = Removed

            if (location == 0 || location == -1 || location == -999)
            {
                return;
            }

            // Worn: -1003 gives Math.Abs(-3), which is Monster 3. Exactly -1000 is not caught here
            // and falls to the carried branch below as Monster 999.
            if (location < -1000)
            {
                var monsterNumber = Math.Abs(location + 1000);
                if (_adventure.GetMonster(monsterNumber) == null)
                {
                    _validationResults.Add(string.Format("Artifact #{0} worn by nonexistent Monster #{1}", artifact.Number, monsterNumber));
                }
                return;
            }

            // Carried: -4 gives Math.Abs(-3), which is Monster 3, matching the -(X+1) encoding.
            if (location < -1)
            {
                var monsterNumber = Math.Abs(location + 1);
                if (_adventure.GetMonster(monsterNumber) == null)
                {
                    _validationResults.Add(string.Format("Artifact #{0} carried by nonexistent Monster #{1}", artifact.Number, monsterNumber));
                }
                return;
            }

            if (location > 2000)
            {
                // For example, 2007 means embedded in Room 7. Exactly 2000 is not greater than
                // 2000, so the branch below reads it as container Artifact 1000.
                var roomNumber = location - 2000;
                if (_adventure.GetRoom(roomNumber) == null)
                {
                    _validationResults.Add(string.Format("Artifact #{0} embedded in nonexistent Room #{1}", artifact.Number, roomNumber));
                }
                return;
            }

            if (location > 1000)
            {
                // For example, 1012 means inside Artifact 12, which must both exist and have type
                // Container.
                var containerArtifactNumber = location - 1000;
                var containerArtifact = _adventure.GetArtifact(containerArtifactNumber);
                if (containerArtifact == null)
                {
                    _validationResults.Add(string.Format("Artifact #{0} contained in nonexistent Artifact #{1}", artifact.Number, containerArtifactNumber));
                    return;
                }
                // validate actual container
                if(containerArtifact.Type!=ArtifactType.Container)
                {
                    _validationResults.Add(string.Format("Artifact #{0} contained in non-container type Artifact #{1}", artifact.Number, containerArtifactNumber));
                    return;
                }
            }
            else
            {
                // validate Room
                if (_adventure.GetRoom(location) == null)
                {
                    _validationResults.Add(string.Format("Artifact #{0} located in nonexistent Room #{1}", artifact.Number, location));
                }
            }
        }

        /// <summary>
        /// First flags a Type outside the Gold..User3 enum range. It then folds related
        /// ArtifactType values into a numeric kind and checks the Data slots that kind uses.
        /// </summary>
        private void ValidateArtifactData(Artifact artifact)
        {
            // validate data by type of artifact
            // validate artifact type
            if (artifact.Type < ArtifactType.Gold || artifact.Type > ArtifactType.User3)
            {
                _validationResults.Add(string.Format("Artifact #{0} is unknown type {1}", artifact.Number, artifact.Type));
            }

            // Types not named in the switch keep kind 0. Kinds 0 and 3 have no case below, so
            // Gold, Treasure, Lightable and any unlisted type get no data checks.
            var kind = 0;
            switch (artifact.Type)
            {
                /*  0 Plain Artifact
                    1 Weapon
                    2 Containter
                    3 Linked Description
                    4 Drinkable/Edible
                    5 Readable/Usable
                    6 Door/Gate
                    7 Bound Monster
                    8 Armor
                    9 Disguised Monster
                    10 Dead Body*/
                case ArtifactType.Gold:
                case ArtifactType.Treasure:
                    kind = 0;
                    break;
                case ArtifactType.Weapon:
                case ArtifactType.MagicWeapon:
                    kind = 1;
                    break;
                case ArtifactType.Container:
                    kind = 2;
                    break;
                case ArtifactType.Lightable:
                    kind = 3;
                    break;
                case ArtifactType.Drinkable:
                case ArtifactType.Edible:
                    kind = 4;
                    break;
                case ArtifactType.Readable:
                    kind = 5;
                    break;
                case ArtifactType.DoorGate:
                    kind = 6;
                    break;
                case ArtifactType.BoundMonster:
                    kind = 7;
                    break;
                case ArtifactType.Wearable:
                    kind = 8;
                    break;
                case ArtifactType.DisguisedMonster:
                    kind = 9;
                    break;
                case ArtifactType.DeadBody:   
                    kind = 10;
                    break;
            }

            // Switch sections share one scope, so variables declared in an earlier case, such as
            // keyNumber and openClose, are reassigned rather than redeclared in later cases.
            switch (kind)
            {
                case 1:
                    // weapon
                    var weaponType = artifact.Data[5];
                    if (weaponType < 1 || weaponType > 5)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (weapon) specifies invalid weapon type {1}", artifact.Number, weaponType));
                    }
                    break;
                case 2:
                    // container
                    var keyNumber = artifact.Data[4];
                    if (keyNumber > 0 && _adventure.GetArtifact(keyNumber)==null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (container) specifies invalid key Artifact #{1}", artifact.Number, keyNumber));
                    }
                    var openClose = artifact.Data[5];
                    if (openClose < 0 || openClose > 1)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (container) specifies invalid open/close value of #{1}", artifact.Number, openClose));
                    }
                    break;
                case 4:
                    // drinkable/edible
                    openClose = artifact.Data[6];
                    if (openClose < 0 || openClose > 1)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (drinkable/edible) specifies invalid open/close value of #{1}", artifact.Number, openClose));
                    }
                    break;
                case 5:
                    // readble/usable
                    var effectNumber = artifact.Data[4];
                    if (_adventure.GetEffect(effectNumber) == null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (readble) specifies invalid Effect #{1}", artifact.Number, effectNumber));
                    }
                    var effectCount = artifact.Data[5];
                    if (effectCount < 1)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (readble) specifies invalid Number of Effects value of {1}", artifact.Number, effectCount));
                    }
                    if (effectCount > 1 && _adventure.GetEffect(effectNumber+(effectCount-1)) == null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (readble) specifies too many Effects", artifact.Number));
                    }
                    openClose = artifact.Data[6];
                    if (openClose < 0 || openClose > 1)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (readble) specifies invalid open/close value of #{1}", artifact.Number, openClose));
                    }
                    break;
                case 6:
                    // door/gate
                    var roomNumber = artifact.Data[4];
                    if (_adventure.GetRoom(roomNumber) == null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (door/gate) specifies invalid Room #{1}", artifact.Number, roomNumber));
                    }
                    keyNumber = artifact.Data[5];
                    if (keyNumber > 0 && _adventure.GetArtifact(keyNumber) == null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (door/gate) specifies invalid key Artifact #{1}", artifact.Number, keyNumber));
                    }
                    // Data[2] holds the weight. A door/gate must carry
                    // ArtifactWeight.YouCantGetThat, which the message reports as -999.
                    var weight = artifact.Data[2];
                    if (weight != ArtifactWeight.YouCantGetThat)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (door/gate) has weight value other than -999", artifact.Number));
                    }
                    break;
                case 7:
                    // bound monster
                    var monsterNumber = artifact.Data[4];
                    if (_adventure.GetMonster(monsterNumber) == null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (bound monster) specifies invalid Room #{1}", artifact.Number, monsterNumber));
                    }
                    keyNumber = artifact.Data[5];
                    if (keyNumber > 0 && _adventure.GetArtifact(keyNumber) == null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (bound monster) specifies invalid key Artifact #{1}", artifact.Number, keyNumber));
                    }
                    monsterNumber = artifact.Data[6];
                    if (monsterNumber > 0 && _adventure.GetMonster(monsterNumber) == null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (bound monster) specifies invalid guard Monster #{1}", artifact.Number, monsterNumber));
                    }
                    break;
                case 8:
                    // armor
                    var armor = artifact.Data[4];
                    // Armor class in Data[4] may be 0, 1, 2, 4, 5 or 6; 3 is rejected along with
                    // anything outside 0 to 6. Armor type in Data[5] accepts the full range 0 to
                    // 6.
                    if (armor<0 || armor>6 || armor == 3)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (armor) specifies invalid Armor Class of {1}", artifact.Number, armor));
                    }
                    var armorType = artifact.Data[5];
                    if (armorType < 0 || armorType > 6)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (armor) specifies invalid Armor Type od {1}", artifact.Number, armorType));
                    }
                    break;
                case 9:
                    // disguised monster
                    monsterNumber = artifact.Data[4];
                    if (_adventure.GetMonster(monsterNumber) == null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (disguised monster) specifies invalid Room #{1}", artifact.Number, monsterNumber));
                    }
                    effectNumber = artifact.Data[5];
                    if (_adventure.GetEffect(effectNumber) == null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (disguised monster) specifies invalid Effect #{1}", artifact.Number, effectNumber));
                    }
                    effectCount = artifact.Data[6];
                    if (effectCount < 1)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (disguised monster) specifies invalid Number of Effects value of {1}", artifact.Number, effectCount));
                    }
                    if (effectCount > 1 && _adventure.GetEffect(effectNumber + (effectCount - 1)) == null)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (disguised monster) specifies too many Effects", artifact.Number));
                    }
                    break;
                case 10:
                    // dead body
                    var takeableStatus = artifact.Data[4];
                    if (takeableStatus < 0 || takeableStatus > 1)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} (dead body) specifies invalid takeable status value of {1}", artifact.Number, takeableStatus));
                    }
                    break;
            }
        }

        private void ValidateMonsters()
        {
            foreach (var monster in _adventure.Monsters)
            {
                // validate location
                if (monster.Location > 0 && _adventure.GetRoom(monster.Location) == null)
                {
                    _validationResults.Add(string.Format("Monster #{0} specifies invalid Room #{1}", monster.Number, monster.Location));
                }
                // validate combat code
                if (monster.CombatCode < -2 || monster.CombatCode > 1)
                {
                    _validationResults.Add(string.Format("Monster #{0} specifies invalid Combat Code of {1}", monster.Number, monster.CombatCode));
                }
            }
        }

        /// <summary>
        /// Any room whose Data[10] is 0 makes a light source required, and the first such room ends
        /// the scan. A single artifact of type Lightable, wherever it is located, then satisfies
        /// the check. An adventure with no rooms never needs one.
        /// </summary>
        private void ValidateLightSource()
        {
            // validate if a light source is required
            var lightSourceRequired = false;
            foreach (var room in _adventure.Rooms)
            {
                if (room.Data[10] != 0) continue;
                lightSourceRequired = true;
                break;
            }
            if (!lightSourceRequired)
            {
                return;
            }

            // validate if a light source exists
            foreach (var artifact in _adventure.Artifacts)
            {
                if (artifact.Type == ArtifactType.Lightable) return;
            }

            _validationResults.Add("Adventure has dark Rooms but no light source Artifacts");
        }

        /// <summary>
        /// Compares each linked description number against the count of Effects rather than looking
        /// the effect up by number: with 5 effects, 6 is reported and 1 through 5 pass. Rooms,
        /// artifacts and monsters are checked in that order.
        /// </summary>
        private void ValidateDescriptionChains()
        {
            int descriptionNumber;

            // validate each room description chain
            foreach (var room in _adventure.Rooms)
            {
                if (room.HasLinkedDescription())
                {
                    descriptionNumber = room.GetLinkedDescriptionNumber();
                    if (descriptionNumber > _adventure.Effects.Count)
                    {
                        _validationResults.Add(string.Format("Room #{0} has invalid linked description", room.Number));
                    }
                }
            }
            // validate each artifact description chain
            foreach (var artifact in _adventure.Artifacts)
            {
                if (artifact.HasLinkedDescription())
                {
                    descriptionNumber = artifact.GetLinkedDescriptionNumber();
                    if (descriptionNumber > _adventure.Effects.Count)
                    {
                        _validationResults.Add(string.Format("Artifact #{0} has invalid linked description", artifact.Number));
                    }
                }
            }
            // validate each monster description chain
            foreach (var monster in _adventure.Monsters)
            {
                if (monster.HasLinkedDescription())
                {
                    descriptionNumber = monster.GetLinkedDescriptionNumber();
                    if (descriptionNumber > _adventure.Effects.Count)
                    {
                        _validationResults.Add(string.Format("Monster #{0} has invalid linked description", monster.Number));
                    }
                }
            }
        }

        /// <summary>
        /// Reports every room, artifact, effect and monster whose ContainsTODOReminder returns
        /// true, in that order. These entries count as results, so they also prevent the success
        /// line from being added.
        /// </summary>
        private void ValidateTODOReminders()
        {
            // validate each room
            foreach (var room in _adventure.Rooms)
            {
                if (room.ContainsTODOReminder())
                {
                    _validationResults.Add(string.Format("Room #{0} has TODO reminder", room.Number));
                }
            }
            // validate each artifact
            foreach (var artifact in _adventure.Artifacts)
            {
                if (artifact.ContainsTODOReminder())
                {
                    _validationResults.Add(string.Format("Artifact #{0} has TODO reminder", artifact.Number));
                }
            }
            // validate each effect
            foreach (var effect in _adventure.Effects)
            {
                if (effect.ContainsTODOReminder())
                {
                    _validationResults.Add(string.Format("Effect #{0} has TODO reminder", effect.Number));
                }
            }
            // validate each monster
            foreach (var monster in _adventure.Monsters)
            {
                if (monster.ContainsTODOReminder())
                {
                    _validationResults.Add(string.Format("Monster #{0} has TODO reminder", monster.Number));
                }
            }
        }
    }
}
