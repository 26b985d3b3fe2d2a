/*
 * Applies one of three per-pixel color transforms to a bitmap in place: grayscale, sepia or a
 * brightness threshold. It also describes itself to a host through the IFPFilter metadata
 * properties. RunFilter passes the bitmap and a selection object to the static FilterBitmap, which
 * locks the pixel data, rewrites the first three bytes of each pixel, unlocks and returns the same
 * Bitmap object. Any exception on that path is caught by RunFilter, which records it in the error
 * message and returns null. The constructor fills the metadata fields, and most of them are plain
 * read-write properties afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;

using Filters.ApplicationObjectInterface;

namespace CustomFilterExample1
{
    #region Implementation of IFPFilter

    /// <summary>
    /// Holds no image state between calls, since FilterBitmap is static and filtering changes only
    /// the error message, so one instance can be reused for successive bitmaps.
    /// </summary>
    public class CustomFilterExample1 : IFPFilter, IFPFilterMethods
    {
        private string _defaultParameters;

        /// <summary>
        /// Public, and also exposed through ErrorMessage; RunFilter writes it only on failure and
        /// never clears it, so after a successful run it still holds any earlier failure.
        /// </summary>
        public string _errorMessage;
        private string _name;
        private string _filterCategory;
        private string _description;
        private Object _filterDefinition;
        private string _fileName;
        /// <summary>
        /// The constructor adds a single entry, the same constant that ConvertToThisPixelFormat
        /// reports.
        /// </summary>
        private List<string> _supportedPixelFormats;
        private string _convertToThisPixelFormat;
        private string _filterType;
        private string _pathToDll;
        private string _filterGuid;
        private string _version;

        public CustomFilterExample1()
        {
            _name = "CustomFilterExample";
            _filterCategory = "Custom Filters";
            _description = "Filters an image ...";
            _filterDefinition = "Parameter:0;Action:GrayScale;Parameter:1;Action:Sepia;Parameter:2;Action:Threshold 0.5";
            _fileName = "CustomFilterExample1.dll";
            _supportedPixelFormats = new List<string>();
            _supportedPixelFormats.Add(AppFilterConstants.FILTER_24BPP);
            _convertToThisPixelFormat = AppFilterConstants.FILTER_24BPP;
            _filterType = AppFilterConstants.FILTER_TYPE_DLL;
            // PathToDll starts equal to the bare file name, with no directory.
            _pathToDll = _fileName;
            _filterGuid = "01b4ae5a-053d-4b7a-97bd-3e73865e1641";
            // Matches the grayscale selection in FilterBitmap.
            _defaultParameters = "0";
            _version = "1.0";
        }

        /// <summary>
        /// param should be a string that is parsed to either 0, 1, or 2
        /// which stands for a Grayscale, Sepia, or Threshhold transformation
        /// respectively
        /// </summary>
        /// <param name="image"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public Bitmap RunFilter(Bitmap image, Object param)
        {
            // Stays null if FilterBitmap throws, so a null return signals failure alongside
            // ErrorMessage.
            Bitmap newBitmap = null;
            try
            {
                newBitmap = FilterBitmap(image, param);          
            }
            catch (Exception e)
            {
                // Stack trace comes first, then the message, separated by one space.
                _errorMessage = e.StackTrace + " " + e.Message;
            }
                
            return newBitmap;

        }

        /// <summary>
        /// Applies the selected filter to the bitmap in place
        /// 
        /// </summary>
        /// <param name="bmp"></param>
        /// <param name="filterSelection"></param>
        /// <returns></returns>
        unsafe public static Bitmap FilterBitmap(Bitmap bmp, object filterSelection)
        {
            Color pixelColor;
            int r, g, b;
            int red = 0;
            int blue = 0;
            int green = 0;

            String selection = "0";
            // Any non-null object is compared by its ToString text, so an int 1 and the string "1"
            // both select sepia; null falls back to grayscale.
            if (filterSelection == null)
            {
                selection = "0";

            }
            else
            {
                selection = filterSelection.ToString();
            }
            // Throws a plain Exception for any format not listed in BytesPerPixel, or with fewer
            // than the three bytes a pixel that the loop rewrites. Both come before the lock, so
            // the bitmap is never left locked. RunFilter catches it and returns null.
            int bytesPerPixel = BytesPerPixel(bmp.PixelFormat);
            if (bytesPerPixel < 3)
            {
                throw new Exception();
            }
            // Locks the whole image in its own pixel format, so no conversion happens and
            // bytesPerPixel matches the memory layout; UnlockBits below must release it before the
            // bitmap is used elsewhere.
            BitmapData bitmapData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, bmp.PixelFormat);
            byte* pixelPointer = (byte*)bitmapData.Scan0;
            int heightInPixels = bitmapData.Height;
            int widthInPixels = bitmapData.Width;
            // Rows are padded out to Stride bytes; for 24bpp at width 5 a row holds 15 bytes and
            // Stride is 16, so one padding byte is skipped after each row.
            int srcOffsetToNextRow = bitmapData.Stride - (widthInPixels * bytesPerPixel);

            
            for (int y = 0; y < heightInPixels; y++)
            {
                for (int x = 0; x < widthInPixels; x++)
                {
                    
                    // Byte 0 goes into red and byte 2 into blue, and they are written back to the
                    // same positions, so an unchanged pixel keeps its byte order.
                    red = pixelPointer[0];
                    green = pixelPointer[1];
                    blue = pixelPointer[2];

                    // The selection is tested per pixel; any text other than "0", "1" or "2"
                    // leaves every pixel as read while still walking the whole image.
                    if (selection.Equals("0"))
                    {
                        // Weights sum to 1.0 and each term is truncated separately, so the result
                        // stays within 0..254: all channels 100 give 30+59+11=100, all 255 give
                        // 76+150+28=254.
                        int avgColor = (int)(blue * 0.30) + (int)(green * 0.59) + (int)(red * 0.11);
                        blue = avgColor;
                        green = avgColor;
                        red = avgColor;
                      
                    }
                    else if (selection.Equals("1"))
                    {
                        // Weight sums are 1.351, 1.203 and 0.937, so results can pass 255 and are
                        // clamped below; no term is negative, so no lower clamp is needed. All
                        // channels 100 give b=135, g=120, r=93.
                        b = (int)((blue * .393) + (green * .769) + (red * 0.189));
                        g = (int)((blue * .349) + (green * .686) + (red * 0.168));
                        r = (int)((blue * .272) + (green * .534) + (red * 0.131));
                        blue = b;
                        green = g;
                        red = r;

                        if (blue > 255)
                        {
                            blue = 255;
                        }

                        if (green > 255)
                        {
                            green = 255;
                        }

                        if (red > 255)
                        {
                            red = 255;
                        }
                    }
                    else if (selection.Equals("2"))
                    {
                        // GetBrightness is the HSL lightness (max+min)/2 scaled to 0..1, which
                        // does not depend on channel order; max 200 and min 60 give 260/510≈0.51,
                        // so that pixel turns white, while exactly 0.5 turns black.
                        pixelColor = Color.FromArgb(blue, green, red);
                        if (pixelColor.GetBrightness() > 0.5)
                        {
                            blue = 255;
                            green = 255;
                            red = 255;
                        }
                        else
                        {
                            blue = 0;
                            green = 0;
                            red = 0;
                        }
                    }

                    // Only the first three bytes of a pixel are written; in 4-byte formats the
                    // fourth byte keeps its value.
                    pixelPointer[0] = (byte)red;
                    pixelPointer[1] = (byte)green;
                    pixelPointer[2] = (byte)blue;
                    pixelPointer += bytesPerPixel;
                }//end for x
                pixelPointer += srcOffsetToNextRow;
            }//end for y
            // The input object itself is returned, so callers holding the original reference see
            // the filtered pixels.
            bmp.UnlockBits(bitmapData);
            return bmp;
        }

        /// <summary>
        /// Returns the number of bytes per pixel for the given pixel format
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        public static int BytesPerPixel(PixelFormat format)
        {
            // Formats not listed fall through to the throw below, which FilterBitmap lets
            // propagate to RunFilter.
            switch (format)
            {
                case PixelFormat.Format8bppIndexed:
                    return 1;

                case PixelFormat.Format16bppGrayScale:
                case PixelFormat.Format16bppRgb555:
                case PixelFormat.Format16bppRgb565:
                case PixelFormat.Format16bppArgb1555:
                    return 2;

                case PixelFormat.Format24bppRgb:
                    return 3;

                case PixelFormat.Format32bppRgb:
                case PixelFormat.Format32bppPArgb:
                case PixelFormat.Format32bppArgb:
                    return 4;

                case PixelFormat.Format48bppRgb:
                    return 6;

                case PixelFormat.Format64bppPArgb:
                case PixelFormat.Format64bppArgb:
                    return 8;
            }

            throw new Exception();
        }


        #region IFPFilter Members

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }

        }

        public string FilterCategory
        {
            get
            {
                return _filterCategory;
            }
            set
            {
                _filterCategory = value;
            }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public Object FilterDefinition
        {
            get { return _filterDefinition; }
            set { _filterDefinition = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public List<string> SupportedPixelFormats
        {
            get { return _supportedPixelFormats; }
            set { _supportedPixelFormats = value; }
        }

        /// <summary>
        /// Joins the list with commas and no spaces, so entries a and b give "a,b"; a null or empty
        /// list gives an empty string.
        /// </summary>
        public string SupportedPixelFormatsAsString
        {
            get
            {

               StringBuilder builder = new StringBuilder();
               if (_supportedPixelFormats != null)
               {
                   bool isFirst = true;
                   foreach(String format in _supportedPixelFormats)
                   {
                       if (isFirst)
                       {
                           isFirst = false;
                           builder.Append(format);
                       }
                       else
                       {
                           builder.Append("," + format);
                       }
                   }
               }
               return builder.ToString();
            }

        }

        public string ConvertToThisPixelFormat
        {
            get { return _convertToThisPixelFormat; }
            set { _convertToThisPixelFormat = value; }

        }

        public string FilterType
        {
            get { return _filterType; }
            set { _filterType = value; }
        }

        public string PathToDll
        {
            get { return _pathToDll; }
            set { _pathToDll = value; }
        }

        public string FilterGuid
        {
            get { return _filterGuid; }
            set
            {
                _filterGuid = value;
            }
        }

        public string DefaultParameters
        {
            get { return _defaultParameters;  }
            set { _defaultParameters = value; }
        }

        /// <summary>
        /// Read-only; only the constructor sets the version.
        /// </summary>
        public string Version
        {
            get { return _version;  }
        }

        #endregion
    }

    #endregion

}
