/*
 * Holds the scaling, destination and FTP settings plus the list of loaded images, and announces
 * changes through events. Changing ScaleType, PercentageScale, AbsoluteWidth or AbsoluteHeight
 * calls FireEvents on every ImageInfo in Images. Each image then recomputes its destination values
 * by reading these same properties back. The setters raise their events on every assignment, even
 * when the value is unchanged.
 */
using System;
using System.Collections.Generic;

namespace ImageScale
{
    public class mainFormData
    {
        
        #region private fields

        /// <summary>
        /// Defaults: percentage mode at 50%, so each side is halved, with 800 x 600 ready for
        /// absolute mode and SaveAs as the destination.
        /// </summary>
        private ScaleType _scaleType = ScaleType.Percentage;
        private ScaleDestination _scaleDestination = ScaleDestination.SaveAs;
        private int _percentageScale = 50;
        private int _absoluteWidth = 800;
        private int _absoluteHeight = 600;
        private string _selectedFolder;
        private string _ftpSite;
        private string _ftpUser;
        private string _ftpPass;
        private List<ImageInfo> _images = new List<ImageInfo>();

        #endregion

        #region constructors

        public mainFormData()
        {
        }

        #endregion

        #region public properties

        public event EventHandler ScaleTypeChanged;
        public ScaleType ScaleType
        {
            get { return _scaleType; }
            set 
            { 
                // The field is set before any event fires, so handlers and the image refresh
                // already see the new mode; the form-level event is raised before the per-image
                // events.
                _scaleType = value;
                if (ScaleTypeChanged != null)
                {
                    ScaleTypeChanged(this, new EventArgs());
                }
                _images.ForEach(ii => ii.FireEvents());
            }
        }

        public event EventHandler ScaleDestinationChanged;
        public ScaleDestination ScaleDestination
        {
            get { return _scaleDestination; }
            set 
            { 
                _scaleDestination = value;
                if (ScaleDestinationChanged != null)
                {
                    ScaleDestinationChanged(this, new EventArgs());
                }
            }
        }

        public int PercentageScale
        {
            get { return _percentageScale; }
            set 
            { 
                _percentageScale = value;
                // Only images currently in Images are notified; there is no check that the value
                // actually changed.
                _images.ForEach(ii => ii.FireEvents());
            }
        }
        
        public int AbsoluteWidth
        {
            get { return _absoluteWidth; }
            set 
            { 
                _absoluteWidth = value;
                _images.ForEach(ii => ii.FireEvents());
            }
        }

        public int AbsoluteHeight
        {
            get { return _absoluteHeight; }
            set 
            { 
                _absoluteHeight = value;
                _images.ForEach(ii => ii.FireEvents());
            }
        }

        public string SelectedFolder
        {
            get { return _selectedFolder; }
            set { _selectedFolder = value; }
        }

        /// <summary>
        /// Only FtpSite raises an event; FtpUser and FtpPass are plain stored strings.
        /// </summary>
        public event EventHandler FtpSiteChanged;
        public string FtpSite
        {
            get { return _ftpSite; }
            set 
            { 
                _ftpSite = value;
                if (FtpSiteChanged != null)
                {
                    FtpSiteChanged(this, new EventArgs());
                }
            }
        }

        public string FtpUser
        {
            get { return _ftpUser; }
            set { _ftpUser = value; }
        }

        public string FtpPass
        {
            get { return _ftpPass; }
            set { _ftpPass = value; }
        }

        /// <summary>
        /// Replacing the list sends later notifications to the new list; images only in the old
        /// list are no longer notified.
        /// </summary>
        public List<ImageInfo> Images
        {
            get { return _images; }
            set { _images = value; }
        }

        #endregion

    }
}
