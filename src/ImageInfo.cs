/*
 * Loads one image file and exposes its facts as preformatted strings, together with a thumbnail.
 * It also exposes the size and encoded byte count the image would have after scaling. Those scaled
 * values are not stored: DestSize, DestFileSize and SaveAsFileName read the current settings from
 * the owning mainFormData on every get. The owner calls FireEvents when a setting changes so that
 * listeners re-read them.
 */
using System;
using System.Drawing;
using System.IO;

namespace ImageScale
{
    public class ImageInfo
    {
        #region constructors

        public ImageInfo() { }

        /// <summary>
        /// If the path does not exist, only the owner is set, and Picture, Thumb and every string
        /// property stay null.
        /// </summary>
        public ImageInfo(string imagePath, mainFormData owner)
        {
            _owner = owner;

            if (File.Exists(imagePath))
            {
                FileInfo fi = new FileInfo(imagePath);

                _imagePath = imagePath;
                _picture = Image.FromFile(imagePath);
                _thumb = MakeThumb(_picture);
                _imageType = fi.Extension.TrimStart(new char[] { '.' });
                _imageSize = String.Format("{0} x {1} px", _picture.Width, _picture.Height);
                // Integer division truncates, so a 2047-byte file shows as 1 KB and any file under
                // 1024 bytes as 0 KB.
                _imageFileSize = String.Format("{0:D} KB", fi.Length / 1024);
                // Creation time in the current culture's short date and short time patterns,
                // joined by a space.
                _imageDate = fi.CreationTime.ToString("d") + " " + fi.CreationTime.ToString("t");
            }
        }

        #endregion constructors

        #region public properties

        private Image _picture;
        public Image Picture
        {
            get { return _picture; }
            set { _picture = value; }
        }

        private Image _thumb;
        public Image Thumb
        {
            get { return _thumb; }
            set { _thumb = value; }
        }

        private string _imagePath;
        public string ImagePath
        {
            get { return _imagePath; }
            set { _imagePath = value; }
        }

        private string _imageType;
        public string ImageType
        {
            get { return _imageType; }
            set { _imageType = value; }
        }

        private string _imageSize;
        public string ImageSize
        {
            get { return _imageSize; }
            set { _imageSize = value; }
        }

        private string _imageFileSize;
        public string ImageFileSize
        {
            get { return _imageFileSize; }
            set { _imageFileSize = value; }
        }

        private string _imageDate;
        public string ImageDate
        {
            get { return _imageDate; }
            set { _imageDate = value; }
        }

        public event EventHandler DestSizeChanged;
        /// <summary>
        /// Absolute mode reports the owner's width and height as entered, without regard to the
        /// picture's aspect ratio; any ScaleType other than the two handled gives an empty string.
        /// </summary>
        public string DestSize
        {
            get 
            {
                switch (_owner.ScaleType)
                {
                    case ScaleType.Percentage:
                        // Integer arithmetic truncates: at 50%, a 1001 x 667 picture gives 500 x
                        // 333. Each side keeps at least one pixel, as in ScaleClass.
                        return String.Format("{0} x {1} px",
                            Math.Max(1, Picture.Width * _owner.PercentageScale/100),
                            Math.Max(1, Picture.Height * _owner.PercentageScale/100));
                    case ScaleType.Absolute:
                        return String.Format("{0} x {1} px",
                            _owner.AbsoluteWidth,
                            _owner.AbsoluteHeight);
                    default:
                        return String.Empty;
                }
            }
        }

        public event EventHandler DestFileSizeChanged;
        public string DestFileSize
        {
            get 
            {
                // Size stays 0 for an unhandled ScaleType, which then shows as 0 KB.
                long size = 0;
                switch (_owner.ScaleType)
                {
                    case ScaleType.Percentage:
                        // Scales and encodes the full picture just to measure its bytes, so each
                        // read of this property costs a complete resize and encode.
                        size = ScaleClass.GetImageFileSize(Picture, _owner.PercentageScale);
                        break;

                    case ScaleType.Absolute:
                        size = ScaleClass.GetImageFileSize(Picture,
                            _owner.AbsoluteWidth,
                            _owner.AbsoluteHeight);
                        break;
                }

                // Truncating division: 1500 encoded bytes show as 1 KB.
                return String.Format("{0:D} KB", (size / 1024));
            }
        }

        /// <summary>
        /// Builds name[WxH].ext from the stored path and extension; for example, photo.jpg at 50%
        /// of 1000 x 800 gives photo[500x400].jpg, and an unhandled ScaleType leaves the brackets
        /// empty.
        /// </summary>
        public string SaveAsFileName
        {
            get
            {
                string sizeSpec = string.Empty;

                switch (_owner.ScaleType)
                {
                    case ScaleType.Percentage:
                        sizeSpec = string.Format("{0}x{1}", 
                            Math.Max(1, Picture.Width * _owner.PercentageScale / 100),
                            Math.Max(1, Picture.Height * _owner.PercentageScale / 100));
                        break;
                    case ScaleType.Absolute:
                        sizeSpec = string.Format("{0}x{1}", 
                            _owner.AbsoluteWidth,
                            _owner.AbsoluteHeight);
                        break;
                }

                return String.Format("{0}[{1}].{2}",
                    Path.GetFileNameWithoutExtension(ImagePath),
                    sizeSpec, ImageType);
            }
        }

        #endregion public properties

        #region private fields

        /// <summary>
        /// Settings source read by every destination property; ImageInfo only reads it.
        /// </summary>
        private mainFormData _owner;

        #endregion private

        #region public methods

        /// <summary>
        /// Raised by mainFormData whenever a scale setting changes; both events carry empty
        /// arguments, and subscribers re-read DestSize and DestFileSize.
        /// </summary>
        public void FireEvents()
        {
            if (DestSizeChanged != null) { DestSizeChanged(this, new EventArgs()); }
            if (DestFileSizeChanged != null) { DestFileSizeChanged(this, new EventArgs()); }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Landscape and square pictures are stretched to exactly 313 x 211. For a portrait
        /// picture, the height stays 211 and the width follows the aspect ratio: 600 x 900 gives
        /// (int)(211 * 0.6667) = 140, so 140 x 211.
        /// </summary>
        private Image MakeThumb(Image original)
        {
            int thumbWidth = 313;
            int thumbHeight = 211;

            if (original.Height > original.Width)
            {
                float aspectRatio = (float)original.Width / original.Height;
                thumbWidth = (int)(thumbHeight * aspectRatio);
            }

            ScaleClass scaler = new ScaleClass(thumbWidth, thumbHeight);
            return scaler.Scale(original);
        }

        #endregion private methods
    }
}
