/*
 * Resizes, rotates and clips bitmaps, splits a picture into horizontal row bands and then into
 * column spans treated as words, recolours or shifts pixels on one side of a threshold, and
 * flood-fills a region. A pixel is judged by its packed ARGB value taken as a signed int, so
 * opaque colours are negative: opaque black is -16,777,216 and opaque white is -1. Segmentation
 * runs FindSatrha or FindSatrhaAuto to get a flat list of top/bottom pairs, may prune or merge
 * pairs with PreviewFindSatrha or the Correct methods, clips each row with GetSatrha, then runs
 * FindLoghat or FindLoghatAuto on a row and clips word spans with GetLoghat. The boundary lists
 * are fields that each search clears and returns, so a later search changes a list an earlier
 * caller still holds. The colour-count helpers report one progress step per row to the form given
 * to the constructor, when there is one.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace WeldaBex
{
    /// <summary>
    /// State kept in the fields below carries over between calls on the same instance: the boundary
    /// lists, the kept row clips and the flood-fill queue.
    /// </summary>
    class PictureClass
    {
        /// <summary>
        /// Optional progress target; when it is null, FindRGBPixeles and
        /// CountBackAndForeColorPixeles make no progress calls.
        /// </summary>
        ClipPictureForm BaseClipPictureForm;
        /// <summary>
        /// Flat list of row bounds, top then bottom for each row; FindSatrha and FindSatrhaAuto
        /// clear and refill this same instance and return it.
        /// </summary>
        private ArrayList Satrha = new ArrayList();
        /// <summary>
        /// Every bitmap clipped through ClipingRow is appended here and kept across calls.
        /// </summary>
        private ArrayList pictureRow = new ArrayList();
        /// <summary>
        /// Flat list of word span bounds, start column then end column, cleared and returned by
        /// FindLoghat and FindLoghatAuto.
        /// </summary>
        private ArrayList CountColumn = new ArrayList();
        /// <summary>
        /// Queue of seed x coordinates for SetColorWithDevelope; the y coordinate of each seed sits
        /// at the same index in ndY.
        /// </summary>
        private ArrayList ndX = new ArrayList();
        /// <summary>
        /// Seed y coordinates, added and removed in step with ndX.
        /// </summary>
        private ArrayList ndY = new ArrayList();
        /// <summary>
        /// Number of matching pixels painted in the current seed's pass; once it passes 2000 the
        /// directional helpers queue pixels instead of recursing.
        /// </summary>
        private int counterOfOverFlow = 0;
        #region Constructor
        /// <summary>
        /// With this constructor BaseClipPictureForm stays null, so no progress is reported.
        /// </summary>
        public PictureClass()
        {
        }
        public PictureClass(ClipPictureForm frmClipPictureForm)
        {
            BaseClipPictureForm = frmClipPictureForm;
        }
        #endregion
        #region GlobalFunctions
        /// <summary>
        /// this function resize the bitmap that guive in arg
        /// </summary>
        /// <param name="b">picture that shuold resize</param>
        /// <param name="nWidth">new width</param>
        /// <param name="nHeight">new height</param>
        /// <returns>resized picture</returns>
        public Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            // Draws the whole source stretched into a new nWidth by nHeight bitmap, so the aspect
            // ratio follows the requested size, not the source.
            Bitmap result = new Bitmap(nWidth, nHeight);
            // The using block disposes the Graphics before the result is returned; the source
            // bitmap is left to the caller.
            using (Graphics g = Graphics.FromImage((System.Drawing.Image)result))
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            return result;
        }
        /// <summary>
        /// this function clip the bitmap 
        /// </summary>
        /// <param name="bitmap">picture that shuold clip</param>
        /// <param name="cropX">left</param>
        /// <param name="cropY">top</param>
        /// <param name="cropWidth">width</param>
        /// <param name="cropHeight">height</param>
        /// <returns>cropped picture</returns>
        private Bitmap CropBitmap(Bitmap bitmap, int cropX, int cropY, int cropWidth, int cropHeight)
        {
            // Bitmap.Clone with a rectangle throws when the rectangle is not inside the bitmap;
            // the copy keeps the source pixel format.
            Rectangle rect=new Rectangle(cropX,cropY,cropWidth,cropHeight);
            Bitmap cropped=bitmap.Clone(rect, bitmap.PixelFormat);
            return cropped;
        }
        /// <summary>
        /// this function Rotate the bitmap 
        /// </summary>
        /// <param name="b">picture that aplly rotation</param>
        /// <param name="angle">rotation angle in degrees</param>
        /// <returns>rotated picture</returns>
        public Bitmap rotateImage(Bitmap b, float angle)
        {
            // The output has the source's size, so corners turned outside it are cut off and the
            // uncovered areas keep the new bitmap's transparent fill.
            Bitmap returnBitmap = new Bitmap(b.Width, b.Height);
            Graphics g = Graphics.FromImage(returnBitmap);
            // Moving the origin to the centre, rotating, then moving back turns the drawing about
            // the image centre instead of the top-left corner; for a 100 by 60 image the pivot is
            // (50, 30).
            g.TranslateTransform(b.Width / 2f, b.Height / 2f);
            g.RotateTransform(angle);
            g.TranslateTransform(-(float)b.Width / 2f, -(float)b.Height / 2f);
            g.DrawImage(b, new Point(0, 0));
            return returnBitmap;
        }
        /// <summary>
        /// this function clip the picture between the given corners
        /// </summary>
        /// <param name="Picture">picture that should clip</param>
        /// <param name="X1">specify 4 corner</param>
        /// <param name="X2"></param>
        /// <param name="Y1"></param>
        /// <param name="Y2"></param>
        /// <returns>clipped picture</returns>
        public Bitmap ClipPicture(System.Drawing.Image Picture, int X1, int X2, int Y1, int Y2)
        {
            // Only the x corners are clamped to the image; y values are used as given, and a
            // rectangle that leaves the image makes the clone below fail.
            if (X2 > Picture.Width)
                X2 = Picture.Width;
            if (X1 < 0)
                X1 = 0;

            // Picture must be a Bitmap underneath, or this cast throws.
            Bitmap b = (Bitmap)Picture.Clone();
            Rectangle rec;
            rec = new Rectangle();
            // The corners may come in any order: each branch puts the smaller x and the smaller y
            // at the rectangle's origin. For X1 = 50, X2 = 10, Y1 = 5, Y2 = 30 the second branch
            // gives (10, 5, 40, 25); equal x or equal y values fall through to the last branch.
            if (X1 < X2 && Y1 < Y2)
            {
                rec = new Rectangle(X1, Y1, X2 - X1, Y2 - Y1);
            }
            else if (X2 < X1 && Y2 > Y1)
            {
                rec = new Rectangle(X2, Y1, X1 - X2, Y2 - Y1);
            }
            else if (X2 > X1 && Y2 < Y1)
            {
                rec = new Rectangle(X1, Y2, X2 - X1, Y1 - Y2);
            }
            else
            {
                rec = new Rectangle(X2, Y2, X1 - X2, Y1 - Y2);
            }
            // If Clone throws, the exception is swallowed and b2 stays the full-size copy, so the
            // caller receives the whole picture instead of the clip.
            Bitmap b2 = b;
            try
            {
                b2 = b.Clone(rec, Picture.PixelFormat);
            }
            catch (Exception)
            {
            }

            // Each call overwrites 1.jpg in the application folder with the latest result.
            b2.Save(System.IO.Path.Combine(Application.StartupPath, "1.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            return b2;
        }
        /// <summary>
        /// this function clip the picture with the given rectangle
        /// </summary>
        /// <param name="SrcPicture">picture that should clip</param>
        /// <param name="rec">region to clip</param>
        /// <returns>clipped picture</returns>
        public Bitmap ClipPicture(System.Drawing.Image SrcPicture, Rectangle rec)
        {
            // Same as the corner overload, without reordering or clamping: a failed clone returns
            // the full copy, and the result is also written to 1.jpg.
            Bitmap b = (Bitmap)SrcPicture.Clone();
            Bitmap b2 = b;
            try
            {
                b2 = b.Clone(rec, SrcPicture.PixelFormat);
            }
            catch (Exception)
            {
            }
            b2.Save(System.IO.Path.Combine(Application.StartupPath, "1.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            return b2;
        }
        /// <summary>
        /// this function find the rows of region
        /// </summary>
        /// <param name="image">picture</param>
        /// <param name="NumColorLine">threshhold</param>
        /// <param name="NumOfForeInRow">smallest number of fore pixels in a row</param>
        /// <returns>return the parallelos array list</returns>
        public ArrayList FindSatrha(Image image, decimal NumColorLine, decimal NumOfForeInRow)
        {
            // Scans lines top to bottom. A pixel counts as foreground when its packed ARGB value
            // is at or below -100000 * NumColorLine; for NumColorLine = 100 the limit is
            // -10,000,000, so opaque black (-16,777,216) counts and opaque white (-1) does not.
            bool flag = false;//false => top true =>below
            Satrha.Clear();
            // A Bitmap copy is made so GetPixel can be used whatever Image type is passed.
            Bitmap bitmap = new Bitmap(image);
            int count = 0;
            for (int i = 0; i < image.Size.Height; i++)
            {

                count = 0;
                for (int j = 0; j < image.Size.Width; j++)
                {
                    if (bitmap.GetPixel(j, i).ToArgb() <= -100000 * NumColorLine)
                        count++;
                }

                // A row opens at the first line with at least NumOfForeInRow foreground pixels,
                // but a line that is foreground across its full width can't open one. Once open,
                // the row closes at the first line below the threshold, and that line's index is
                // stored as the bottom.
                if ((count >= NumOfForeInRow) && (count != image.Size.Width) && (flag == false))
                {
                    flag = !flag;
                    Satrha.Add(i);
                }
                else if ((count < NumOfForeInRow) && (flag == true))
                {
                    flag = !flag;
                    Satrha.Add(i);
                }
            }
            // A row still open at the last line is closed at image.Height, so the list is an even
            // run of top/bottom pairs.
            if (Satrha.Count % 2 != 0)
                Satrha.Add(image.Height);
            return Satrha;
        }
        /// <summary>
        /// this find the word size (not clip word   fist we should call FindSatrha
        /// </summary>
        /// <param name="Iimage">parallelos</param>
        /// <param name="NumColorWord">threshold for smallest pixel should be black</param>
        /// <param name="NumOfBlack">smallest width of word</param>
        /// <param name="spaceCounter">in persial it >100 and in english<8</param>
        /// <returns>return word size</returns>
        internal ArrayList FindLoghat(Image Iimage, decimal NumColorWord, decimal NumOfBlack, decimal spaceCounter)
        {
            // The cast throws if Iimage is not a Bitmap; columns are scanned left to right with
            // the same threshold formula as FindSatrha.
            Bitmap Ibitmap = (Bitmap)Iimage;
            int SpaceCounter = 0;
            bool flag = false;
            CountColumn.Clear();
            int count = 0;
            for (int i = 0; i < Ibitmap.Width; i++)
            {
                count = 0;
                for (int j = 0; j < Ibitmap.Height; j++)
                {
                    if (Ibitmap.GetPixel(i, j).ToArgb() <= -100000 * NumColorWord)
                        count++;

                }
                // SpaceCounter counts columns with at least NumOfBlack dark pixels since the last
                // word ended and is not reset when a word opens; a word closes at a column with
                // NumOfBlack or fewer only once that count reaches spaceCounter. Example,
                // NumOfBlack 1, spaceCounter 3, column counts 2, 0, 3, 4, 0: the word opens at 0,
                // column 1 can't close it (count 1), and column 4 closes it (count 3), giving [0,
                // 4].
                if (count >= NumOfBlack)
                    SpaceCounter++;
                // A word opens only at a column with more than NumOfBlack dark pixels, a stricter
                // test than the one that feeds SpaceCounter.
                if ((count > NumOfBlack) && (flag == false))
                {
                    flag = !flag;
                    CountColumn.Add(i);
                }
                else if ((count <= NumOfBlack) && (flag == true) && (SpaceCounter >= spaceCounter))
                {
                    SpaceCounter = 0;
                    flag = !flag;
                    CountColumn.Add(i);
                }
            }
            //endding 
            if (CountColumn.Count % 2 != 0)
                CountColumn.Add(Ibitmap.Width);
            // The returned list is the shared CountColumn field, with any span still open at the
            // right edge closed at the bitmap width.
            return CountColumn;
        }
        /// <summary>
        /// this find the rows of the picture with the given average
        /// </summary>
        /// <param name="image">picture</param>
        /// <param name="Avrage">threshold for pixel should be fore</param>
        /// <param name="NumOfForeInRow">smallest number of fore pixels in a row</param>
        /// <param name="spaceCounter">smallest space between rows</param>
        /// <returns>return row places</returns>
        internal ArrayList FindSatrhaAuto(Image image, decimal Avrage, decimal NumOfForeInRow, decimal spaceCounter)
        {
            // Works like FindSatrha, except that Avrage is compared directly with each pixel's
            // packed ARGB value and a row can close only after enough light lines.
            bool flag = false;//false => above true =>below
            Satrha.Clear();
            int SpaceCounter = 0;
            Bitmap bitmap = new Bitmap(image);
            int count = 0;
            for (int i = 0; i < image.Size.Height; i++)
            {

                count = 0;
                for (int j = 0; j < image.Size.Width; j++)
                {
                    if (bitmap.GetPixel(j, i).ToArgb() <= Avrage)
                        count++;
                }
                // SpaceCounter counts lines below NumOfForeInRow; it is reset when a row opens and
                // then counts every light line inside that row, consecutive or not.
                if (count < NumOfForeInRow)
                {
                    SpaceCounter++;
                }
                if ((count >= NumOfForeInRow) && (count != image.Size.Width) && (flag == false))
                {
                    SpaceCounter = 0;
                    flag = !flag;
                    if (i > 0)
                        Satrha.Add(i - 1);
                    else
                        Satrha.Add(i);
                }
                else if ((count < NumOfForeInRow) && (flag == true) && (SpaceCounter >= spaceCounter))
                {
                    SpaceCounter = 0;
                    flag = !flag;
                    // When the closing line is the last one, the stored bottom equals
                    // image.Height.
                    if (i < image.Size.Height)
                        Satrha.Add(i + 1);
                    else
                        Satrha.Add(i);

                }
            }
            // An open row is closed at image.Height so the list holds whole pairs.
            if (Satrha.Count % 2 != 0)
                Satrha.Add(image.Height);
            return Satrha;
        }
        /// <summary>
        /// this function find the place of word 
        /// </summary>
        /// <param name="Iimage">picture </param>
        /// <param name="Avrage">average </param>
        /// <param name="NumOfBlack">threshold for size of width column</param>
        /// <param name="spaceCounter">in persian >capcha perhaps and in english<8 </param>
        /// <returns>return arraylist of word size</returns>
        internal ArrayList FindLoghatAuto(Image Iimage, decimal Avrage, decimal NumOfBlack, decimal spaceCounter)
        {
            // Column counterpart of FindSatrhaAuto: pixels at or below Avrage are dark, and a
            // column with NumOfBlack or fewer dark pixels is light.
            Bitmap Ibitmap = (Bitmap)Iimage;
            int SpaceCounter = 0;
            bool flag = false;
            CountColumn.Clear();
            int count = 0;
            for (int i = 0; i < Ibitmap.Width; i++)
            {
                count = 0;
                for (int j = 0; j < Ibitmap.Height; j++)
                {
                    if (Ibitmap.GetPixel(i, j).ToArgb() <= Avrage)
                        count++;
                }
                // Light columns are counted from the moment the current word opens; the word
                // closes at the light column where that total reaches spaceCounter, and that
                // column itself is stored as the end, without the one-step margin FindSatrhaAuto
                // adds.
                if (count <= NumOfBlack)
                {
                    SpaceCounter++;
                }
                if ((count > NumOfBlack) && (flag == false))
                {
                    SpaceCounter = 0;
                    flag = !flag;
                    CountColumn.Add(i);
                }
                else if ((count <= NumOfBlack) && (flag == true) && (SpaceCounter >= spaceCounter))
                {
                    SpaceCounter = 0;
                    flag = !flag;
                    CountColumn.Add(i);
                }
            }
            //endding 
            if (CountColumn.Count % 2 != 0)
                CountColumn.Add(Ibitmap.Width);
            return CountColumn;
        }
        /// <summary>
        /// this function return the clip with row lenght
        /// </summary>
        /// <param name="image">picture</param>
        /// <param name="RealX1">specify 4 corner</param>
        /// <param name="RealX2"></param>
        /// <param name="RealY1"></param>
        /// <param name="RealY2"></param>
        /// <returns>clipped picture</returns>
        public Bitmap ClipingRow(Image image, int RealX1, int RealX2, int RealY1, int RealY2)
        {
            //////////////////////////////////////////////////////CLIP BY RECAT
            Bitmap bitmap = ClipPicture(image, RealX1, RealX2, RealY1, RealY2);
            // The clip is also kept in pictureRow; ClipingColumn makes the same clip without
            // keeping it.
            pictureRow.Add(bitmap);
            return bitmap;
        }
        /// <summary>
        ///  this function return the clip with column lenght
        /// </summary>
        /// <param name="picture">picture</param>
        /// <param name="RealX1">specify 4 corner</param>
        /// <param name="RealX2"></param>
        /// <param name="RealY1"></param>
        /// <param name="RealY2"></param>
        /// <returns>clipped picture</returns>
        private Bitmap ClipingColumn(Image picture, int RealX1, int RealX2, int RealY1, int RealY2)
        {
            //////////////////////////////////////////////////////CLIP BY RECAT
            Bitmap bitmap = ClipPicture(picture, RealX1, RealX2, RealY1, RealY2);
            return bitmap;
        }
        /// <summary>
        /// Before the rows are clipped, drops each top/bottom pair of Satrha that is less than
        /// MinHeight rows high (with 1, a pair whose top and bottom are the same row).
        /// </summary>
        internal void PreviewFindSatrha(ArrayList Satrha, int MinHeight)
        {
            // Pairs are checked from the end so that RemoveRange only shifts pairs already
            // checked, which needs the even top/bottom layout. Example, MinHeight 3 and [0, 2, 5,
            // 20]: 5..20 stays, 0..2 is removed, leaving [5, 20].
            for (int i = Satrha.Count - 2; i >= 0; i -= 2)
                if ((int)Satrha[i + 1] - (int)Satrha[i] < MinHeight)
                    Satrha.RemoveRange(i, 2);
        }
        /// <summary>
        /// this function take parallelos and then clip the clip all of it.
        /// </summary>
        /// <param name="Satrha">pairs of top and bottom of rows</param>
        /// <param name="image"> picture</param>
        /// <returns>arraylist of clip</returns>
        internal ArrayList GetSatrha(ArrayList Satrha, Image image)
        {
            ArrayList mycolection = new ArrayList();
            int rx1 = 0;
            // Each pass reads a top and, through ++i, its bottom, so Satrha must hold whole pairs.
            // Passing X1 = image.Width and X2 = 0 sends ClipPicture to its swapped-x branch and
            // clips the full width: for width 200 and the pair 10, 25 the rectangle is (0, 10,
            // 200, 15).
            for (int i = 0; i < Satrha.Count; i++)
            {
                int RealY1 = (int)Satrha[i];
                int RealY2 = (int)Satrha[++i];
                Bitmap bitmap = ClipingRow(image, image.Width, rx1, RealY1, RealY2);
                mycolection.Add(bitmap);
            }
            return mycolection;
        }
        /// <summary>
        /// this function clip the picture with column vector from the last word to the first
        /// </summary>
        /// <param name="PlaceOfWord">word size</param>
        /// <param name="image">picture</param>
        /// <returns>arraylist of clip with column vector</returns>
        internal ArrayList GetLoghat(ArrayList PlaceOfWord,Image image)
        {
            ArrayList mycolection = new ArrayList();
            int rx1=0;
            int rx2=0;
            // Pairs are read from the end, so the first clip in the result is the rightmost span.
            // The end column goes in as X1 and the start as X2, again using the swapped-x branch:
            // for [5, 20, 30, 50] and height H the clips are (30, 0, 20, H) then (5, 0, 15, H).
            for (int i = PlaceOfWord.Count-1; i >=0; i--)
            {
                rx2 = (int)PlaceOfWord[i];
                rx1 = (int)PlaceOfWord[--i];
                Bitmap bitmap = ClipingColumn(image, rx2, rx1, 0, image.Height);
                mycolection.Add(bitmap);
            }
            return mycolection;
        }
        /// <summary>
        /// this function change the color of picture it is inner func
        /// </summary>
        /// <param name="image">picture</param>
        /// <param name="Co">back color or fore color</param>
        /// <param name="DecLevel">raidoButton that specify method</param>
        /// <returns>return the computed picture</returns>
        #region -Function For Change Colors-

        internal Image ChangeColorForFistTime(Image image, Color Co, decimal DecLevel)
        {
            // Level 1 uses the mean packed value over all pixels and level 2 the mean over
            // distinct values, and both recolour with Co every pixel at or above that mean. Any
            // other level finds the most frequent colour and the distinct-value mean and lets
            // ComputeBack choose which side of the mean to recolour.
            decimal Avrage = 0;
            //اگر سطح بندی اول انتخاب شده باشد
            if (DecLevel == 1)
            {
                Avrage = AvrageOfAllRGBPixeles(image);
                return ChangeBackColor(image, Avrage, Co);
            }
            else if (DecLevel == 2)
            {
                Avrage = AvrageOfRGBPixel(image);
                return ChangeBackColor(image, Avrage, Co);
            }
            else
            {
                //داشتن یک حدس در مورد پیکسل یک شی
                ArrayList CountColorPixel = new ArrayList();
                //تعداد پیمکسل های یک شیئی را مشخص می کند
                int Bigest = CountAllRGBPixelesAndFindBigest(image, ref CountColorPixel);
                // CountColorPixel holds each distinct colour once, so this is the same
                // distinct-value mean as AvrageOfRGBPixel, computed without progress calls.
                Avrage = AvrageFunction(CountColorPixel);
                Image i = ChangeColor(image, Avrage, Co, Bigest, "Back");
                return i;
            }
        }
        internal void ChangeBackground(ImageInformatinClass infImage, decimal DecLevel, Color BColor)
        {
            // Stays the unchanged picture when DecLevel is neither 1 nor 2.
            Image i = infImage.Picture;
            decimal Avrage1 = AvrageOfAllRGBPixeles(infImage.Picture);
            decimal Avrage2 = AvrageOfRGBPixel(infImage.Picture);
            // AvrageOfRGBPixel returns 1 instead of 0 when its sum is zero, so the divisor is not
            // zero. With opaque pixels both means are negative and the ratio is positive.
            double number = decimal.ToDouble(decimal.Divide(Avrage1, Avrage2));
            // Level 1 turns the ratio into a threshold: a ratio of 0.8 gives -8,000,000; a ratio
            // up to 1 recolours pixels at or above it, a larger ratio pixels at or below it.
            if (DecLevel == 1)
            {
                if (number <= 1)
                {
                    i = ChangeBackColor(infImage.Picture, (decimal)number * -10000000, BColor);
                }
                else
                    i = ChangeForeColor(infImage.Picture, (decimal)number * -10000000, BColor);
            }
            else if (DecLevel == 2)
            {
                // Level 2 uses the distinct-value mean as the threshold and picks the side by
                // comparing the two means. Example: Avrage1 -8,000,000 and Avrage2 -10,000,000
                // give a ratio of 0.8, Avrage1 < Avrage2 is false, so pixels at or below
                // -10,000,000 are recoloured.
                if (number <= 1)
                {
                    if (Avrage1 < Avrage2)
                        i = ChangeBackColor(infImage.Picture, Avrage2, BColor);
                    else
                        i = ChangeForeColor(infImage.Picture, Avrage2, BColor);

                }
                else
                {
                    if (Avrage1 > Avrage2)
                        i = ChangeBackColor(infImage.Picture, Avrage2, BColor);
                    else
                        i = ChangeForeColor(infImage.Picture, Avrage2, BColor);
                }
            }
            infImage.Picture = i;
        }

        internal void ChangeForeground(ImageInformatinClass infImage, decimal DecLevel, Color BColor)
        {
            Image i = infImage.Picture;
            decimal Avrage1 = AvrageOfAllRGBPixeles(infImage.Picture);
            decimal Avrage2 = AvrageOfRGBPixel(infImage.Picture);
            double number = decimal.ToDouble(decimal.Divide(Avrage1, Avrage2));
            // Mirror of ChangeBackground at level 1: a ratio up to 1 recolours pixels at or below
            // the ratio times -10,000,000, a larger ratio pixels at or above it.
            if (DecLevel == 1)
            {
                if (number <= 1)
                {
                    i = ChangeForeColor(infImage.Picture, (decimal)number * -10000000, BColor);
                }
                else
                    i = ChangeBackColor(infImage.Picture, (decimal)number * -10000000, BColor);
            }
            else if (DecLevel == 2)
            {
                // At level 2 the side is chosen by comparing the distinct-value mean with
                // -1,000,000 instead of with Avrage1; for example Avrage2 -10,000,000 with a ratio
                // of 0.8 recolours pixels at or above -10,000,000.
                if (number <= 1)
                {
                    if (Avrage2 > -1000000)
                        i = ChangeForeColor(infImage.Picture, Avrage2, BColor);
                    else
                        i = ChangeBackColor(infImage.Picture, Avrage2, BColor);
                }
                else
                {
                    if (Avrage2 < -1000000)
                        i = ChangeForeColor(infImage.Picture, Avrage2, BColor);
                    else
                        i = ChangeBackColor(infImage.Picture, Avrage2, BColor);
                }
            }
            infImage.Picture = i;
        }
		/// <summary>
		/// this function change the back or fore color of picture
		/// </summary>
		/// <param name="image">picture</param>
		/// <param name="avr">average</param>
		/// <param name="BColor">Back or fore color should be computed as</param>
		/// <param name="Bigest">which element has most number in picture</param>
		/// <param name="ForeOrBack">specify either back or fore should be clip</param>
		/// <returns>computed picture</returns>
        internal Image ChangeColor(Image image, decimal avr, Color BColor, int Bigest,string ForeOrBack)
        {
            
            // Works on a copy, so image is left as it was. Only the exact string Back selects
            // ComputeBack; any other value selects ComputeFore.
            Bitmap bitmap = new Bitmap(image);
            if (ForeOrBack=="Back")
            {
                ComputeBack(ref bitmap, image, avr, BColor,Bigest);
            }
            else
            {
                ComputeFore(ref bitmap, image, avr, BColor, Bigest);                
            }
            return bitmap;
        }

        /// <summary>
        /// Recolours, on a copy, every pixel whose packed ARGB value is at or above avr;
        /// ChangeForeColor below does the same for values at or below avr.
        /// </summary>
        private Image ChangeBackColor(Image image, decimal avr, Color BColor)
        {
            Bitmap bitmap = new Bitmap(image);
            for (int i = 0; i < image.Size.Width; i++)
            {
                for (int j = 0; j < image.Size.Height; j++)
                {
                    if (bitmap.GetPixel(i, j).ToArgb() >= avr)
                    {
                        bitmap.SetPixel(i, j, BColor);
                    }
                }
            }
            return bitmap;
        }

        private Image ChangeForeColor(Image image, decimal avr, Color BColor)
        {
            Bitmap bitmap = new Bitmap(image);
            for (int i = 0; i < image.Size.Width; i++)
            {
                for (int j = 0; j < image.Size.Height; j++)
                {
                    if (bitmap.GetPixel(i, j).ToArgb() <= avr)
                    {
                        bitmap.SetPixel(i, j, BColor);
                    }
                }
            }
            return bitmap;
        }


        /// <summary>
        /// Bigest is the most frequent packed colour from CountAllRGBPixelesAndFindBigest. Below
        /// -13,000,000 (opaque black is below, opaque white is not) the cut point moves up to avr +
        /// 4,000,000 and the side depends on where Bigest lies: with avr -12,000,000 and Bigest
        /// -16,777,216, pixels at or above -8,000,000 are recoloured.
        /// </summary>
        private void ComputeFore(ref Bitmap b, Image image, decimal avr, Color BColor, int Bigest)
        {
            if (Bigest < -13000000)
            {
                if (avr > Bigest)
                {
                    for (int i = 0; i < image.Size.Width; i++)
                    {
                        for (int j = 0; j < image.Size.Height; j++)
                        {
                            if (b.GetPixel(i, j).ToArgb() >= avr + 4000000)
                            {
                                b.SetPixel(i, j, BColor);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < image.Size.Width; i++)
                    {
                        for (int j = 0; j < image.Size.Height; j++)
                        {
                            if (b.GetPixel(i, j).ToArgb() <= avr + 4000000)
                            {
                                b.SetPixel(i, j, BColor);
                            }
                        }
                    }
                }
            }
            else
            {
                // Otherwise avr itself is the cut point and, when the two differ, the side away
                // from Bigest is recoloured: with Bigest -1 and avr -8,000,000, pixels at or below
                // -8,000,000 change.
                if (avr < Bigest)
                {
                    for (int i = 0; i < image.Size.Width; i++)
                    {
                        for (int j = 0; j < image.Size.Height; j++)
                        {
                            if (b.GetPixel(i, j).ToArgb() <= avr)
                            {
                                b.SetPixel(i, j, BColor);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < image.Size.Width; i++)
                    {
                        for (int j = 0; j < image.Size.Height; j++)
                        {
                            if (b.GetPixel(i, j).ToArgb() >= avr)
                            {
                                b.SetPixel(i, j, BColor);
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Takes the opposite side from ComputeFore in each case: with Bigest -16,777,216 and avr
        /// -12,000,000, pixels at or below -8,000,000 change, so the most frequent colour itself is
        /// recoloured.
        /// </summary>
        private void ComputeBack(ref Bitmap b, Image image, decimal avr, Color BColor, int Bigest)
        {
            if (Bigest < -13000000)
            {
                if (avr > Bigest)
                {
                    for (int i = 0; i < image.Size.Width; i++)
                    {
                        for (int j = 0; j < image.Size.Height; j++)
                        {
                            if (b.GetPixel(i, j).ToArgb() <= avr + 4000000)
                            {
                                b.SetPixel(i, j, BColor);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < image.Size.Width; i++)
                    {
                        for (int j = 0; j < image.Size.Height; j++)
                        {
                            if (b.GetPixel(i, j).ToArgb() >= avr + 4000000)
                            {
                                b.SetPixel(i, j, BColor);
                            }
                        }
                    }
                }
            }
            else
            {
                // With Bigest at or above -13,000,000, avr is the cut point and the side holding
                // Bigest is recoloured; with Bigest -1 and avr -8,000,000, pixels at or above
                // -8,000,000 change.
                if (avr < Bigest)
                {
                    for (int i = 0; i < image.Size.Width; i++)
                    {
                        for (int j = 0; j < image.Size.Height; j++)
                        {
                            if (b.GetPixel(i, j).ToArgb() >= avr)
                            {
                                b.SetPixel(i, j, BColor);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < image.Size.Width; i++)
                    {
                        for (int j = 0; j < image.Size.Height; j++)
                        {
                            if (b.GetPixel(i, j).ToArgb() <= avr)
                            {
                                b.SetPixel(i, j, BColor);
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Mean of the distinct packed colours, each counted once however often it appears; returns
        /// 1 when the sum is 0, which also avoids dividing by an empty count.
        /// </summary>
        internal decimal AvrageOfRGBPixel(Image image)
        {
            //داشتن یک حدس در مورد پیکسل های یک یک شی
            ArrayList CountColorPixel = FindRGBPixeles(image);
            decimal Avrage = 0;
            for (int i = 0; i < CountColorPixel.Count; i++)
            {
                Avrage += (int)CountColorPixel[i];
            }
            if (Avrage != 0)
            {
                Avrage /= CountColorPixel.Count;
            }
            else
                Avrage = 1;
            return Avrage;
        }
        /// <summary>
        /// Same rule as AvrageOfRGBPixel on a list the caller supplies; its entries must be boxed
        /// ints or the cast throws.
        /// </summary>
        internal decimal AvrageFunction(ArrayList CountColorPixel)
        {
            decimal Avrage = 0;
            for (int i = 0; i < CountColorPixel.Count; i++)
            {
                Avrage += (int)CountColorPixel[i];
            }
            if (Avrage != 0)
            {
                Avrage /= CountColorPixel.Count;
            }
            else
                Avrage = 1;
            return Avrage;
        }
        /// <summary>
        /// Mean packed value over every pixel. The sum is kept in decimal because it outgrows int
        /// quickly: 1,000 opaque black pixels already total -16,777,216,000.
        /// </summary>
        internal decimal AvrageOfAllRGBPixeles(Image BoreshTemp)
        {
            decimal Avrage = 0;
            Color point;
            point = new Color();
            Bitmap bmp1 = new Bitmap(BoreshTemp);
            for (int i = 0; i < BoreshTemp.Height; i++)
            {
                for (int j = 0; j < BoreshTemp.Size.Width; j++)
                {
                    point = bmp1.GetPixel(j, i);
                    Avrage += point.ToArgb();
                }

            }
            return Avrage / (BoreshTemp.Height * BoreshTemp.Width);
        }
        /// <summary>
        /// Collects each distinct packed colour once, in row-major order of first appearance.
        /// Contains scans the list, so the cost grows with pixels times distinct colours. When a
        /// form was given, progress is set up for one step per row, advanced after each row and
        /// finished after the scan.
        /// </summary>
        internal ArrayList FindRGBPixeles(Image BoreshTemp)
        {
            ArrayList CountColorPixel = new ArrayList();
            Color point;
            point = new Color();
            Bitmap bmp1 = new Bitmap(BoreshTemp);
            if (BaseClipPictureForm != null)
                BaseClipPictureForm.PrepareCopyCut(BoreshTemp.Height);
            for (int i = 0; i < BoreshTemp.Height; i++)
            {
                for (int j = 0; j < BoreshTemp.Size.Width; j++)
                {
                    point = bmp1.GetPixel(j, i);
                    if (!CountColorPixel.Contains(point.ToArgb()))
                        CountColorPixel.Add(point.ToArgb());
                }
                if (BaseClipPictureForm != null)
                    BaseClipPictureForm.AddToProgress();
            }
            if (BaseClipPictureForm != null)
                BaseClipPictureForm.EndWorkForCopyCut();
            return CountColorPixel;
        }
        /// <summary>
        /// For each row, counts pixels at or below Avrage and the rest, and records each row count
        /// not seen before: dark counts in the returned list, light counts in back. back belongs to
        /// the caller and is not cleared, so values already in it count as seen. BoreshTemp is read
        /// directly, without a copy.
        /// </summary>
        internal ArrayList CountBackAndForeColorPixeles(Bitmap BoreshTemp, int Avrage, ref ArrayList back)
        {
            ArrayList CountColorPixel = new ArrayList();
            int Counter = 0;
            int Counter2 = 0;
            Color point;
            point = new Color();
            if (BaseClipPictureForm != null)
                BaseClipPictureForm.PrepareCopyCut(BoreshTemp.Height);
            for (int i = 0; i < BoreshTemp.Height; i++)
            {
                Counter2 = 0;
                Counter = 0;
                for (int j = 0; j < BoreshTemp.Size.Width; j++)
                {
                    point = BoreshTemp.GetPixel(j, i);
                    if (point.ToArgb() <= Avrage)
                    {
                        Counter++;
                    }
                    else
                        Counter2++;

                }
                if (!CountColorPixel.Contains(Counter))
                    CountColorPixel.Add(Counter);
                if (!back.Contains(Counter2))
                    back.Add(Counter2);
                if (BaseClipPictureForm != null)
                    BaseClipPictureForm.AddToProgress();
            }
            if (BaseClipPictureForm != null)
                BaseClipPictureForm.EndWorkForCopyCut();
            return CountColorPixel;
        }

        //تمام پیکسل های یک تصوری را می شمارد
        internal int CountAllRGBPixelesAndFindBigest(Image BoreshTemp, ref ArrayList value)
        {
            // Keeps three aligned lists: value holds each distinct colour, count its occurrences
            // and valuecount a copy of the counts. value is the caller's list and must start
            // empty, or its entries would have no matching count.
            ArrayList count = new ArrayList();
            ArrayList valuecount = new ArrayList();
            Color point;
            point = new Color();
            Bitmap bmp1 = new Bitmap(BoreshTemp);
            for (int i = 0; i < BoreshTemp.Height; i++)
            {
                for (int j = 0; j < BoreshTemp.Size.Width; j++)
                {
                    point = bmp1.GetPixel(j, i);
                    if (!value.Contains(point.ToArgb()))
                    {
                        count.Add(1);
                        valuecount.Add(1);
                        value.Add(point.ToArgb());
                    }
                    else
                    {
                        // A repeated colour is re-added at the end with count + 1 and its old
                        // entry removed; the old index lies below the new last position, so all
                        // three lists stay aligned. Example, pixels A, B, A: value ends as [B, A]
                        // with count [1, 2].
                        int index = value.IndexOf(point.ToArgb());
                        int counterr = (int)count[index];
                        int valueindex = (int)value[index];
                        count.Add(++counterr);
                        valuecount.Add(counterr);
                        value.Add(valueindex);
                        count.RemoveAt(index);
                        value.RemoveAt(index);
                        valuecount.RemoveAt(index);
                    }
                }
            }
            // Sorting only valuecount puts the highest count last; the colour is then looked up
            // through the unsorted count list. In the example above maxcount is 2,
            // count.IndexOf(2) is 1, and A's packed value is returned.
            valuecount.Sort();
            int maxcount = (int)valuecount[valuecount.Count - 1];
            int IndexOfBigest = (int)value[count.IndexOf(maxcount)];
            int TempIndex = 0;
            for (int i = valuecount.Count - 2; i >= 0; i--)
            {
                TempIndex = (int)valuecount[i];
                if (TempIndex == maxcount)
                {
                    int fore = (int)value[count.IndexOf(maxcount)];
                    int back = (int)value[count.IndexOf(TempIndex)];
                    if (fore < back)
                    {
                        IndexOfBigest = back;
                    }
                    else
                    {
                        IndexOfBigest = fore;
                    }
                }
                else
                    break;

            }
            return IndexOfBigest;
        }
        /// <summary>
        /// Subtracts the truncated Avrage from the packed value of each pixel at or above Avrage. A
        /// negative Avrage raises the value instead: with Avrage -1,000,000, a pixel at -500,000
        /// becomes 500,000, whose alpha is 0.
        /// </summary>
        internal Image DecreaseBackColor(Image image, decimal Avrage)
        {
            Bitmap b = new Bitmap(image);
            for (int i = 0; i < image.Size.Width; i++)
            {
                for (int j = 0; j < image.Size.Height; j++)
                {
                    Color c = b.GetPixel(i, j);
                    if (c.ToArgb() >= Avrage)
                    {
                        Color cc = Color.FromArgb(c.ToArgb() - (int)Avrage);
                        b.SetPixel(i, j, cc);
                    }

                }
            }
            return b;
        }

        /// <summary>
        /// Same shift, applied to pixels at or below Avrage.
        /// </summary>
        internal Image DecreaseForeColor(Image image, decimal Avrage)
        {
            Bitmap b = new Bitmap(image);
            for (int i = 0; i < image.Size.Width; i++)
            {
                for (int j = 0; j < image.Size.Height; j++)
                {
                    Color c = b.GetPixel(i, j);
                    if (c.ToArgb() <= Avrage)
                    {
                        Color cc = Color.FromArgb(c.ToArgb() - (int)Avrage);
                        b.SetPixel(i, j, cc);
                    }

                }
            }
            return b;
        }
        /// <summary>
        /// Shifts every pixel. The arithmetic is on the whole 32-bit value, so a borrow runs from
        /// blue into green, red and alpha: with Avrage 1, opaque black 0xFF000000 becomes
        /// 0xFEFFFFFF.
        /// </summary>
        internal Image DecreaseBothColor(Image image, decimal Avrage)
        {
            Bitmap b = new Bitmap(image);
            for (int i = 0; i < image.Size.Width; i++)
            {
                for (int j = 0; j < image.Size.Height; j++)
                {
                    Color c = b.GetPixel(i, j);
                    Color cc = Color.FromArgb(c.ToArgb() - (int)Avrage);
                    b.SetPixel(i, j, cc);

                }
            }
            return b;
        }

        /// <summary>
        /// The Increase methods mirror the Decrease ones, adding the truncated Avrage to the packed
        /// value instead of subtracting it.
        /// </summary>
        internal Image IncreaseBackColor(Image image, decimal Avrage)
        {
            Bitmap b = new Bitmap(image);
            for (int i = 0; i < image.Size.Width; i++)
            {
                for (int j = 0; j < image.Size.Height; j++)
                {
                    Color c = b.GetPixel(i, j);
                    if (c.ToArgb() >= Avrage)
                    {
                        Color cc = Color.FromArgb(c.ToArgb() + (int)Avrage);
                        b.SetPixel(i, j, cc);
                    }

                }
            }
            return b;
        }
        internal Image IncreaseForeColor(Image image, decimal Avrage)
        {
            Bitmap b = new Bitmap(image);
            for (int i = 0; i < image.Size.Width; i++)
            {
                for (int j = 0; j < image.Size.Height; j++)
                {
                    Color c = b.GetPixel(i, j);
                    if (c.ToArgb() <= Avrage)
                    {
                        Color cc = Color.FromArgb(c.ToArgb() + (int)Avrage);
                        b.SetPixel(i, j, cc);
                    }

                }
            }
            return b;
        }
        internal Image IncreaseBothColor(Image image, decimal Avrage)
        {
            Bitmap b = new Bitmap(image);
            for (int i = 0; i < image.Size.Width; i++)
            {
                for (int j = 0; j < image.Size.Height; j++)
                {
                    Color c = b.GetPixel(i, j);
                    Color cc = Color.FromArgb(c.ToArgb() + (int)Avrage);
                    b.SetPixel(i, j, cc);

                }
            }
            return b;
        }
        /// <summary>
        /// Replaces the 4-connected region of colour co around (xp, yp) with BackColor. Each seed
        /// taken from the queue restarts counterOfOverFlow, is painted if it still matches, and
        /// passes its four neighbours to the directional helpers, which recurse until 2000 pixels
        /// are painted in the pass and then queue further matches as new seeds. This bounds
        /// recursion depth; the loop runs until the queue is empty.
        /// </summary>
        internal void SetColorWithDevelope(int xp, int yp, Color co, Color BackColor, ref Bitmap b)
        {
            // The queue is instance state, so it is reset at the start of each fill.
            ndX.Clear();
            ndY.Clear();
            ndX.Add(xp);
            ndY.Add(yp);
            do
            {
                counterOfOverFlow = 0;
                // The seed pixel is recoloured if it still has colour co, then its four neighbours
                // are visited.
                int i = (int)ndX[0];
                int j = (int)ndY[0];
                // Color equality also compares whether a colour is named, so a named co such as
                // Color.Black does not equal the unnamed colour GetPixel returns; a co from
                // GetPixel or Color.FromArgb matches by value.
                if (i >= 0 && i < b.Width && j >= 0 && j < b.Height && b.GetPixel(i, j) == co)
                    b.SetPixel(i, j, BackColor);
                // SetLeftColorDevelop handles x + 1, SetRightColorDevelop x - 1, SetUpColorDevelop
                // y + 1 and SetDownColorDevelop y - 1, as the names stand.
                SetLeftColorDevelop(i + 1, j, co, BackColor, ref b);
                SetRightColorDevelop(i - 1, j, co, BackColor, ref b);
                SetUpColorDevelop(i, j + 1, co, BackColor, ref b);
                SetDownColorDevelop(i, j - 1, co, BackColor, ref b);
                ndX.RemoveAt(0);
                ndY.RemoveAt(0);
            } while (ndX.Count != 0);
        }

        /// <summary>
        /// Each helper tests only the bound in its own direction; an out-of-range read on another
        /// axis throws from GetPixel and the catch ends that branch silently. A matching pixel is
        /// painted before recursing, so stepping back onto it fails the colour test.
        /// </summary>
        private void SetDownColorDevelop(int RealX2, int RealY2, Color co, Color BackColor, ref Bitmap b)
        {
            try
            {
                if (RealY2 >= 0)
                {
                    Color cTemp = b.GetPixel(RealX2, RealY2);

                    if (cTemp == co)
                    {
                        // The counter rises for every match in this seed's pass, so once it passes
                        // 2000 every later match is queued instead of painted; a queued pixel is
                        // painted when it becomes a seed, and a duplicate entry no longer matches
                        // by then.
                        counterOfOverFlow++;
                        if (counterOfOverFlow <= 2000)
                        {
                            b.SetPixel(RealX2, RealY2, BackColor);
                            SetLeftColorDevelop(RealX2 + 1, RealY2, co, BackColor, ref b);
                            SetRightColorDevelop(RealX2 - 1, RealY2, co, BackColor, ref b);
                            SetDownColorDevelop(RealX2, RealY2 - 1, co, BackColor, ref b);
                        }
                        else
                        {
                            ndX.Add(RealX2);
                            ndY.Add(RealY2);

                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern as SetDownColorDevelop, moving to larger y and stopping at b.Height.
        /// </summary>
        private void SetUpColorDevelop(int RealX2, int RealY2, Color co, Color BackColor, ref Bitmap b)
        {
            try
            {
                if (RealY2 < b.Height)
                {
                    Color cTemp = b.GetPixel(RealX2, RealY2);

                    if (cTemp == co)
                    {
                        counterOfOverFlow++;
                        if (counterOfOverFlow <= 2000)
                        {
                            b.SetPixel(RealX2, RealY2, BackColor);
                            SetLeftColorDevelop(RealX2 + 1, RealY2, co, BackColor, ref b);
                            SetRightColorDevelop(RealX2 - 1, RealY2, co, BackColor, ref b);
                            SetUpColorDevelop(RealX2, RealY2 + 1, co, BackColor, ref b);
                        }
                        else
                        {
                            ndX.Add(RealX2);
                            ndY.Add(RealY2);

                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern, moving to smaller x and stopping below 0.
        /// </summary>
        private void SetRightColorDevelop(int RealX2, int RealY2, Color co, Color BackColor, ref Bitmap b)
        {
            try
            {
                if (RealX2 >= 0)
                {
                    Color cTemp = b.GetPixel(RealX2, RealY2);

                    if (cTemp == co)
                    {
                        counterOfOverFlow++;
                        if (counterOfOverFlow <= 2000)
                        {
                            b.SetPixel(RealX2, RealY2, BackColor);
                            SetRightColorDevelop(RealX2 - 1, RealY2, co, BackColor, ref b);
                            SetUpColorDevelop(RealX2, RealY2 + 1, co, BackColor, ref b);
                            SetDownColorDevelop(RealX2, RealY2 - 1, co, BackColor, ref b);
                        }
                        else
                        {
                            ndX.Add(RealX2);
                            ndY.Add(RealY2);

                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }


        /// <summary>
        /// Same pattern, moving to larger x and stopping at b.Width.
        /// </summary>
        private void SetLeftColorDevelop(int RealX2, int RealY2, Color co, Color BackColor, ref Bitmap b)
        {
            try
            {
                if (RealX2 < b.Width)
                {
                    Color cTemp = b.GetPixel(RealX2, RealY2);

                    if (cTemp == co)
                    {
                        counterOfOverFlow++;
                        if (counterOfOverFlow <= 2000)
                        {
                            b.SetPixel(RealX2, RealY2, BackColor);
                            SetLeftColorDevelop(RealX2 + 1, RealY2, co, BackColor, ref b);
                            SetUpColorDevelop(RealX2, RealY2 + 1, co, BackColor, ref b);
                            SetDownColorDevelop(RealX2, RealY2 - 1, co, BackColor, ref b);
                        }
                        else
                        {
                            ndX.Add(RealX2);
                            ndY.Add(RealY2);

                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Returns the same all-pixel over distinct-colour ratio that ChangeBackground and
        /// ChangeForeground compare with 1.
        /// </summary>
        internal decimal CompareTwoAvrage(Image image)
        {
            decimal point1 = AvrageOfAllRGBPixeles(image);
            decimal point2 = AvrageOfRGBPixel(image);
            return decimal.Divide(point1, point2);
        }

		// this two function conect the row differents(clip row)
        internal ArrayList CorrectSatrha(ArrayList Satrha)
        {

            // Avrage ends up as the summed pair heights divided by the number of entries, twice
            // the number of pairs, so it is half the mean height: for [0, 3, 5, 30, 40, 70] it is
            // 58 / 6 = 9. The division is skipped when the sum is 0, which covers an empty list.
            int Avrage = 0;
            for (int i = 0; i < Satrha.Count; i += 2)
            {
                Avrage = Avrage + ((int)Satrha[i + 1] - (int)Satrha[i]);
            }
            if (Avrage != 0)
                Avrage = Avrage / Satrha.Count;
            ArrayList corectSatr = new ArrayList();
            // A run of pairs shorter than Avrage is merged into the next pair that is not shorter,
            // taking the first short pair's top and that pair's bottom; the example above becomes
            // [0, 30, 40, 70].
            getCorrectUpSatr(0, Avrage, Satrha, ref corectSatr, true, false);
            // If the list ended inside a merge, the input's last bound closes it: [0, 30, 40, 43]
            // has avrage 8, the short pair opens a merge with 40, and 43 is appended here.
            if (corectSatr.Count % 2 != 0 && corectSatr.Count != 0)
                corectSatr.Add(Satrha[Satrha.Count - 1]);

            return corectSatr;
        }

        private void getCorrectUpSatr(int i, int avrage, ArrayList Satrha, ref ArrayList corectSatr, bool Lawerflag, bool Uperflag)
        {
            // Recurses once per pair, so the depth equals the number of pairs. Lawerflag true
            // means no merge is open; Uperflag true means one is open and waits for a pair at
            // least avrage high to supply its bottom.
            if (i < Satrha.Count)
            {
                int differance = 0;
                differance = Math.Abs((int)Satrha[i + 1] - (int)Satrha[i]);
                // A short pair with no merge open starts one with its top; later short pairs are
                // skipped until a tall pair closes it.
                if (differance < avrage && Lawerflag == true)
                {
                    Lawerflag = false;
                    Uperflag = true;
                    corectSatr.Add(Satrha[i]);
                    getCorrectUpSatr(i + 2, avrage, Satrha, ref corectSatr, Lawerflag, Uperflag);
                }
                else if (differance < avrage)
                {
                    getCorrectUpSatr(i + 2, avrage, Satrha, ref corectSatr, Lawerflag, Uperflag);
                }
                else if (differance >= avrage && Uperflag == true)
                {
                    Uperflag = false;
                    Lawerflag = true;
                    corectSatr.Add(Satrha[i + 1]);
                    getCorrectUpSatr(i + 2, avrage, Satrha, ref corectSatr, Lawerflag, Uperflag);
                }
                else
                {
                    corectSatr.Add(Satrha[i]);
                    corectSatr.Add(Satrha[i + 1]);
                    getCorrectUpSatr(i + 2, avrage, Satrha, ref corectSatr, Lawerflag, Uperflag);

                }
            }

        }

        internal ArrayList CorrectDownSatrha(ArrayList Satrha)
        {

            int Avrage = 0;
            for (int i = 0; i < Satrha.Count; i += 2)
            {
                Avrage += (int)Satrha[i + 1] - (int)Satrha[i];
            }
            if (Avrage != 0)
                Avrage = Avrage / Satrha.Count;
            ArrayList corectSatr = new ArrayList();
            // Starts with both flags true. getCorrectDownSatr makes the same merges as
            // getCorrectUpSatr, joining a run of short pairs to the next tall pair, and an
            // unfinished merge is closed with the input's last bound.
            getCorrectDownSatr(0, Avrage, Satrha, ref corectSatr, true, true);
            if (corectSatr.Count % 2 != 0 && corectSatr.Count != 0)
                corectSatr.Add(Satrha[Satrha.Count - 1]);

            return corectSatr;
        }

        private void getCorrectDownSatr(int i, int avrage, ArrayList Satrha, ref ArrayList corectSatr, bool Lawerflag, bool Uperflag)
        {
            if (i < Satrha.Count)
            {
                int differance = 0;
                differance = Math.Abs((int)Satrha[i + 1] - (int)Satrha[i]);

                // Both flags false marks an open merge and both true marks none; a tall pair is
                // copied whole when none is open and closes the merge with its bottom otherwise.
                if (differance >= avrage && Uperflag == true)
                {
                    corectSatr.Add(Satrha[i]);
                    corectSatr.Add(Satrha[i + 1]);
                    getCorrectDownSatr(i + 2, avrage, Satrha, ref corectSatr, Lawerflag, Uperflag);
                }
                else if (differance < avrage && Lawerflag == true)
                {
                    Lawerflag = false;
                    Uperflag = false;
                    corectSatr.Add(Satrha[i]);
                    getCorrectDownSatr(i + 2, avrage, Satrha, ref corectSatr, Lawerflag, Uperflag);
                }
                else if (differance < avrage)
                {
                    getCorrectDownSatr(i + 2, avrage, Satrha, ref corectSatr, Lawerflag, Uperflag);
                }

                else
                {
                    Uperflag = true;
                    Lawerflag = true;
                    corectSatr.Add(Satrha[i + 1]);
                    getCorrectDownSatr(i + 2, avrage, Satrha, ref corectSatr, Lawerflag, Uperflag);

                }
            }

        }
        #endregion
        #endregion
    }
}
