/*
 * Cloned field by field, and listed as its number with at most the first 50 characters of its
 * description.
 */
namespace EamonDeluxe5Editor.Types
{
    internal class Effect : EamonObject
    {
        public override EamonObject Clone()
        {
            return new Effect()
            {
                Number = Number,
                Name = Name,
                Description = Description
            };
        }

        public override string ToString()
        {
            string value = Description.Length <= 50 ? Description : Description.Substring(0, 50);
            return $"{Number} - {value}";
        }
    }
}
