/*
 * Holds an adventure's header values alongside its room, artifact, effect and monster lists, with
 * lookup by number and adding of new items. The constructor copies the header and starts with
 * empty lists, which are filled through AddItem or the exposed lists. GetNextItemNumber and
 * AddItem both pick the list by the item's runtime type, so a caller can number a new item from
 * its list's count before adding it.
 */
using System.Collections.Generic;

namespace EamonDeluxe5Editor.Types
{
    internal class Adventure : AdventureHeader
    {
        public List<Room> Rooms { get; private set; }
        public List<Artifact> Artifacts { get; private set; }
        public List<Effect> Effects { get; private set; }
        public List<Monster> Monsters { get; private set; }

        public Adventure(AdventureHeader header)
        {
            Rooms = new List<Room>();
            Artifacts = new List<Artifact>();
            Effects = new List<Effect>();
            Monsters = new List<Monster>();

            // The Num counts keep the header's values and are not updated as items are added to
            // the lists.
            Name = header.Name;
            NumRooms = header.NumRooms;
            NumArtifacts = header.NumArtifacts;
            NumEffects = header.NumEffects;
            NumMonsters = header.NumMonsters;
            NumDirections = header.NumDirections;
            Version = header.Version;
            NumDungeons = header.NumDungeons;
            RoomOffset = header.RoomOffset;
            ArtifactOffset = header.ArtifactOffset;
            EffectOffset = header.EffectOffset;
            MonsterOffset = header.MonsterOffset;            
        }

        public Room GetRoom(int number)
        {
            // Searches by Number rather than list position and returns the first match, or null
            // when none has that number.
            foreach (Room r in Rooms)
                if (r.Number == number)
                    return r;
            return null;
        }

        public Artifact GetArtifact(int number)
        {
            foreach (Artifact a in Artifacts)
                if (a.Number == number)
                    return a;
            return null;
        }

        public Effect GetEffect(int number)
        {
            foreach (Effect e in Effects)
                if (e.Number == number)
                    return e;
            return null;
        }

        public Monster GetMonster(int number)
        {
            foreach (Monster m in Monsters)
                if (m.Number == number)
                    return m;
            return null;
        }

        public int GetNextItemNumber(EamonObject item)
        {
            // The next number is the count plus one, so 12 rooms give 13; this is unused only
            // while existing items are numbered 1 to count without gaps.
            if (item is Room)
                return Rooms.Count + 1;
            if (item is Artifact)
                return Artifacts.Count + 1;
            if (item is Monster)
                return Monsters.Count + 1;
            if (item is Effect)
                return Effects.Count + 1;
            // Null or any other EamonObject type has no list here.
            throw new System.ArgumentException();
        }

        public void AddItem(EamonObject item)
        {
            // Appends without checking the item's Number, so duplicate numbers can be added; null
            // or an unknown type throws ArgumentException.
            if (item is Room)
            {
                Rooms.Add((Room)item);
            }
            else if (item is Artifact)
            {
                Artifacts.Add((Artifact)item);
            }
            else if (item is Monster)
            {
                Monsters.Add((Monster)item);
            }
            else if (item is Effect)
            {
                Effects.Add((Effect)item);
            }
            else
                throw new System.ArgumentException();
        }
    }
}
