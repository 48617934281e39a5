using System.Drawing;

namespace WeldaBex
{
    /// <summary>
    /// One picture handed to ClipPictureForm and the clipping settings chosen for it on that form.
    /// cutLevel "1-M" keeps the whole width.
    /// </summary>
    public class ImageInformatinClass
    {
        public Image Picture;
        public bool DecreasePicSize = false;
        public bool Normalize = false;
        public int NormalizeNumber = 1;
        public bool TextType = false;
        public decimal VSpaceNumber = 7;
        public string cutLevel = "1-M";
        public bool dastKhat = false;
        public bool deghat = false;
        public string deghateBala = "1";
    }
}
