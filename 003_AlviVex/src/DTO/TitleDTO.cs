/*
 * Serializable section of a manual: title text, introduction and its list of subtitles.
 */
using Java.IO;
using System.Collections.Generic;

namespace AlviVex.DTO
{
    public class TitleDTO : Java.Lang.Object, ISerializable
    {
        public string titleValue { get; set; }
        public List<SubTitleDTO> subTitleDTOs { get; set; }
        public string introduction { get; set; }

    }
}
