using System;

namespace EamonDeluxe5Editor.Types
{
	// Represents a WIN.DBF v1.x Adventure Header object. Many fields are omitted since they are not
	// applicable to this editor.
	internal class AdventureHeader : EamonObject
	{
		public short NumRooms { get; set; }

		public short NumArtifacts { get; set; }

		public short NumEffects { get; set; }

		public short NumMonsters { get; set; }

		public short NumDirections { get; set; }

		public short Version { get; set; }

		public short NumDungeons { get; set; }

		public short RoomOffset { get; set; }

		public short ArtifactOffset { get; set; }

		public short EffectOffset { get; set; }

		public short MonsterOffset { get; set; }

		public AdventureHeader()
		{
			// All four offsets start at 1.
			this.RoomOffset = 1;
			this.ArtifactOffset = 1;
			this.EffectOffset = 1;
			this.MonsterOffset = 1;
		}

		public override EamonObject Clone()
		{
			return (AdventureHeader)this.MemberwiseClone();
		}
	}
}
