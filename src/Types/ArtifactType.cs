/*
 * Artifact type codes 0 to 16, kept as short constants rather than an enum.
 */
namespace EamonDeluxe5Editor.Types
{
    static class ArtifactType
    {
        public const short Gold             = 0;
        public const short Treasure         = 1;
        public const short Weapon           = 2;
        public const short MagicWeapon      = 3;
        public const short Container        = 4;
        public const short Lightable        = 5;
        public const short Drinkable        = 6;
        public const short Readable         = 7;
        public const short DoorGate         = 8;
        public const short Edible           = 9;
        public const short BoundMonster     = 10;
        public const short Wearable         = 11;
        public const short DisguisedMonster = 12;
        /// <summary>
        /// The type GenerateBodiesDialog creates and searches for when matching bodies to monsters.
        /// </summary>
        public const short DeadBody         = 13;
        public const short User1            = 14;
        public const short User2            = 15;
        /// <summary>
        /// RoomPanelUIManager gives this type to artifacts embedded in room text.
        /// </summary>
        public const short User3            = 16;
    }
}
