/*
 * Serializable feature id and name; the one-argument constructor sets only the name, so the id
 * stays 0.
 */
using Java.IO;

namespace AlviVex.DTO
{
    public class FeatureDTO : Java.Lang.Object, ISerializable
    {
        public int featureID { get; set; }
        public string feature { get; set; }

        public FeatureDTO()
        {
        }

        public FeatureDTO(string feature)
        {
            this.feature = feature;
        }
    }
}
