/*
 * Resizes an image either to a percentage of its own size or to a fixed width and height, and
 * measures how many bytes the result takes when encoded. The mode in _scaleType is set by
 * whichever constructor or property was used last: PercentageValue selects percentage, and Width
 * or Height selects absolute. In percentage mode each Scale call writes the computed output size
 * into the width and height fields. Width and Height then report the last output size while the
 * mode stays percentage.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;

namespace ImageScale
{
    public class ScaleClass
    {
        /// <summary>
        /// Chooses the branch in Scale; any value other than Percentage uses the width and height
        /// fields as they stand.
        /// </summary>
        private ScaleType _scaleType;

        #region public properties

        public int PercentageValue
        {
            get { return _percentageValue; }
            set 
            { 
                _percentageValue = value;
                _scaleType = ScaleType.Percentage;
            }
        }

        public int Width
        {
            get { return _widthValue; }
            set 
            { 
                _widthValue = value;
                _scaleType = ScaleType.Absolute;
            }
        }

        public int Height
        {
            get { return _heightValue; }
            set 
            { 
                _heightValue = value;
                _scaleType = ScaleType.Absolute;
            }
        }

        #endregion public properties;

        #region private fields

        int _percentageValue;
        int _widthValue;
        int _heightValue;

        #endregion private fields

        #region constructors

        public ScaleClass() { }

        public ScaleClass(int percentage)
        {
            _scaleType = ScaleType.Percentage;
            _percentageValue = percentage;
        }

        public ScaleClass(int width, int height)
        {
            _scaleType = ScaleType.Absolute;
            _widthValue = width;
            _heightValue = height;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Loads the file with Image.FromFile and disposes it once the copy is drawn.
        /// </summary>
        public Bitmap Scale(string imagePath)
        {
            Image srcImage;
            Bitmap newImage;
            Graphics offScreenDC;
            double PercentageFactor;

            srcImage = Image.FromFile(imagePath);

            if (_scaleType == ScaleType.Percentage)
            {
                // Dividing by 100d keeps the factor fractional; for example, 25% of 130 x 90 gives
                // 32.5 x 22.5, truncated to 32 x 22.
                PercentageFactor = _percentageValue / 100d;
                // Truncates toward zero but keeps at least one pixel, as the Bitmap constructor
                // throws on a zero size.
                _widthValue = Math.Max(1, (int)(srcImage.Width * PercentageFactor));
                _heightValue = Math.Max(1, (int)(srcImage.Height * PercentageFactor));
            }

            // Keeps the source pixel format and DPI so that the copy matches the original apart
            // from its size; a palette format is drawn in 32bpp ARGB, as Graphics cannot draw on it.
            newImage = new Bitmap(_widthValue, _heightValue,
                (srcImage.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : srcImage.PixelFormat);
            newImage.SetResolution(srcImage.HorizontalResolution, srcImage.VerticalResolution);
            offScreenDC = Graphics.FromImage(newImage);
            offScreenDC.InterpolationMode = InterpolationMode.Default;
            // The whole source rectangle is drawn into the whole target rectangle, so in absolute
            // mode the picture is stretched to the requested size whatever its aspect ratio.
            offScreenDC.DrawImage(srcImage,
                    new Rectangle(0, 0, _widthValue, _heightValue),
                    new Rectangle(0, 0, srcImage.Width, srcImage.Height),
                    GraphicsUnit.Pixel);
            offScreenDC.Dispose();
            // This overload created the source, so it disposes it; the returned bitmap belongs to
            // the caller.
            srcImage.Dispose();

            return newImage;
        }

        /// <summary>
        /// Same steps as the path overload, but srcImage is not disposed and stays owned by the
        /// caller; the returned bitmap is a new object the caller must dispose.
        /// </summary>
        public Bitmap Scale(Image srcImage)
        {
            Bitmap newImage;
            Graphics offScreenDC;
            double PercentageFactor;

            if (_scaleType == ScaleType.Percentage)
            {
                PercentageFactor = _percentageValue / 100d;
                _widthValue = Math.Max(1, (int)(srcImage.Width * PercentageFactor));
                _heightValue = Math.Max(1, (int)(srcImage.Height * PercentageFactor));
            }

            newImage = new Bitmap(_widthValue, _heightValue,
                (srcImage.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : srcImage.PixelFormat);
            newImage.SetResolution(srcImage.HorizontalResolution, srcImage.VerticalResolution);
            offScreenDC = Graphics.FromImage(newImage);
            offScreenDC.InterpolationMode = InterpolationMode.Default;
            offScreenDC.DrawImage(srcImage,
                    new Rectangle(0, 0, _widthValue, _heightValue),
                    new Rectangle(0, 0, srcImage.Width, srcImage.Height),
                    GraphicsUnit.Pixel);
            offScreenDC.Dispose();

            return newImage;
        }

        /// <summary>
        /// Scales with a throwaway instance, encodes the result into memory and returns the stream
        /// length, so the figure is the encoded size in bytes rather than width times height.
        /// </summary>
        public static long GetImageFileSize(Image srcImage, int percentage)
        {
            ScaleClass scaler = new ScaleClass(percentage);
            Image scaledImage = scaler.Scale(srcImage);

            MemoryStream imageStream = new MemoryStream();

            // For an image loaded from a file, RawFormat is that file's format, so a JPEG source
            // is measured as JPEG.
            scaledImage.Save(imageStream, srcImage.RawFormat);
            scaledImage.Dispose();

            return imageStream.Length;
        }
        
        /// <summary>
        /// Absolute counterpart: the picture is stretched to width x height before it is encoded.
        /// </summary>
        public static long GetImageFileSize(Image srcImage, int width, int height)
        {
            ScaleClass scaler = new ScaleClass(width, height);
            Image scaledImage = scaler.Scale(srcImage);

            MemoryStream imageStream = new MemoryStream();

            scaledImage.Save(imageStream, srcImage.RawFormat);
            scaledImage.Dispose();

            return imageStream.Length;
        }

        #endregion public methods
    }
}
