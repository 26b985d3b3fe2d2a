/*
 * Remaps the red, green and blue channels of each pixel, and runs a set of framing and effect
 * filters. Every method has the same shape: it takes a Bitmap and an object parameter and returns
 * a Bitmap. Each of the twenty-seven channel methods passes one enum value to
 * CallReplaceChannelsWithSpecifiedRGBChannels. That method copies the image, snapshots every
 * pixel's colour, and then rewrites the three colour bytes of each pixel from that snapshot. The
 * effect methods set fixed options on a ZRLabs.Yael filter and return what ExecuteFilter produces,
 * and three of them then convert to 24bpp and run AForge's Invert twice. The polaroid and
 * watermark methods take their caption text from param.
 */
using GarmeDor.PrimaryProjects;
using AForge.Imaging.Filters;
using System.Drawing;

namespace ApplicationObjectOperations
{
   public partial class AppFilterOperations : AppGeneralOperations
    {

        /// <summary>
        /// The three letters of each method name pick, in order, the source channel for the blue,
        /// green and red bytes. That is the order in which the core method stores them at offsets
        /// 0, 1 and 2. BBB writes blue into all three, so the sample pixel R=200, G=100, B=50
        /// becomes the grey 50,50,50.
        /// </summary>
        public Bitmap CallReplaceChannelsWithBBBFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBB,bmp, param);
        }

        /// <summary>
        /// Red gets green, while green and blue both get blue, so R=200, G=100, B=50 becomes R=100,
        /// G=50, B=50.
        /// </summary>
        public Bitmap CallReplaceChannelsWithBBGFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBG, bmp, param);
        }
       
        /// <summary>
        /// Red keeps red, while green and blue both get blue, so the sample pixel becomes R=200,
        /// G=50, B=50.
        /// </summary>
        public Bitmap CallReplaceChannelsWithBBRFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBR, bmp, param);
        }
        /// <summary>
        /// Red and blue get blue and green keeps green, so the sample pixel becomes R=50, G=100,
        /// B=50.
        /// </summary>
        public Bitmap CallReplaceChannelsWithBGBFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGB, bmp, param);
        }
       
        /// <summary>
        /// Red and green get green and blue keeps blue, so the sample pixel becomes R=100, G=100,
        /// B=50.
        /// </summary>
        public Bitmap CallReplaceChannelsWithBGGFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGG, bmp, param);
        }
        /// <summary>
        /// Every byte takes its own channel, so the pixels are unchanged: R=200, G=100, B=50 stays
        /// as it is, in a new bitmap.
        /// </summary>
        public Bitmap CallReplaceChannelsWithBGRFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGR, bmp, param);
        }
       
        /// <summary>
        /// Red gets blue, green gets red and blue keeps blue, so the sample pixel becomes R=50,
        /// G=200, B=50.
        /// </summary>
        public Bitmap CallReplaceChannelsWithBRBFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRB, bmp, param);
        }
        /// <summary>
        /// Red gets green, green gets red and blue keeps blue, so the sample pixel becomes R=100,
        /// G=200, B=50.
        /// </summary>
        public Bitmap CallReplaceChannelsWithBRGFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRG, bmp, param);
        }
        /// <summary>
        /// Red and green both get red and blue keeps blue, so the sample pixel becomes R=200,
        /// G=200, B=50.
        /// </summary>
        public Bitmap CallReplaceChannelsWithBRRFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRR, bmp, param);
        }

        /// <summary>
        /// Red and green get blue and blue gets green, so the sample pixel becomes R=50, G=50,
        /// B=100.
        /// </summary>
        public Bitmap CallReplaceChannelsWithGBBFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBB, bmp, param);
        }
        /// <summary>
        /// Red gets green, green gets blue and blue gets green, so the sample pixel becomes R=100,
        /// G=50, B=100.
        /// </summary>
        public Bitmap CallReplaceChannelsWithGBGFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBG, bmp, param);
        }
        /// <summary>
        /// Red keeps red while green and blue are exchanged, so the sample pixel becomes R=200,
        /// G=50, B=100.
        /// </summary>
        public Bitmap CallReplaceChannelsWithGBRFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBR, bmp, param);
        }
        /// <summary>
        /// Red gets blue and green and blue both get green, so the sample pixel becomes R=50,
        /// G=100, B=100.
        /// </summary>
        public Bitmap CallReplaceChannelsWithGGBFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGB, bmp, param);
        }
        /// <summary>
        /// All three bytes get green, giving the grey 100,100,100 for the sample pixel.
        /// </summary>
        public Bitmap CallReplaceChannelsWithGGGFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGG, bmp, param);
        }
        /// <summary>
        /// Red keeps red and green and blue both get green, so the sample pixel becomes R=200,
        /// G=100, B=100.
        /// </summary>
        public Bitmap CallReplaceChannelsWithGGRFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGR, bmp, param);
        }
        /// <summary>
        /// Red gets blue, green gets red and blue gets green, so the sample pixel becomes R=50,
        /// G=200, B=100.
        /// </summary>
        public Bitmap CallReplaceChannelsWithGRBFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRB, bmp, param);
        }
        /// <summary>
        /// Red and blue get green and green gets red, so the sample pixel becomes R=100, G=200,
        /// B=100.
        /// </summary>
        public Bitmap CallReplaceChannelsWithGRGFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRG, bmp, param);
        }
        /// <summary>
        /// Red and green get red and blue gets green, so the sample pixel becomes R=200, G=200,
        /// B=100.
        /// </summary>
        public Bitmap CallReplaceChannelsWithGRRFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRR, bmp, param);
        }
        /// <summary>
        /// Red and green get blue and blue gets red, so the sample pixel becomes R=50, G=50, B=200.
        /// </summary>
        public Bitmap CallReplaceChannelsWithRBBFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBB, bmp, param);
        }
        /// <summary>
        /// Red gets green, green gets blue and blue gets red, so the sample pixel becomes R=100,
        /// G=50, B=200.
        /// </summary>
        public Bitmap CallReplaceChannelsWithRBGFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBG, bmp, param);
        }
        /// <summary>
        /// Red and blue get red and green gets blue, so the sample pixel becomes R=200, G=50,
        /// B=200.
        /// </summary>
        public Bitmap CallReplaceChannelsWithRBRFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBR, bmp, param);
        }
        /// <summary>
        /// Red and green get green and blue gets red, so the sample pixel becomes R=100, G=100,
        /// B=200.
        /// </summary>
        public Bitmap CallReplaceChannelsWithRGGFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGG, bmp, param);
        }
        /// <summary>
        /// Red and blue are exchanged and green is kept, so the sample pixel becomes R=50, G=100,
        /// B=200.
        /// </summary>
        public Bitmap CallReplaceChannelsWithRGBFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGB, bmp, param);
        }

        /// <summary>
        /// Red and blue both get red and green keeps green, so the sample pixel becomes R=200,
        /// G=100, B=200.
        /// </summary>
        public Bitmap CallReplaceChannelsWithRGRFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGR, bmp, param);
        }
        /// <summary>
        /// Red gets blue while green and blue get red, so the sample pixel becomes R=50, G=200,
        /// B=200.
        /// </summary>
        public Bitmap CallReplaceChannelsWithRRBFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRB, bmp, param);
        }
        /// <summary>
        /// Red gets green while green and blue get red, so the sample pixel becomes R=100, G=200,
        /// B=200.
        /// </summary>
        public Bitmap CallReplaceChannelsWithRRGFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRG, bmp, param);
        }
        /// <summary>
        /// All three bytes get red, giving the grey 200,200,200 for the sample pixel.
        /// </summary>
        public Bitmap CallReplaceChannelsWithRRRFiltering(Bitmap bmp, object param)
        {
            return CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRR, bmp, param);
        }

        /// <summary>
        /// Works in two passes over locked pixel memory. The first copies each pixel's colour into
        /// a Color array, and the second writes the chosen source channel into each colour byte. An
        /// enum value outside the twenty-seven handled here matches no branch, so the copy comes
        /// back with its pixels as they were.
        /// </summary>
        public unsafe Bitmap CallReplaceChannelsWithSpecifiedRGBChannels(ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS specifiedChannels,Bitmap bmp, object param)
        {
            // Works on a copy so the caller's bitmap is never written. The copy's own pixel
            // format, not the input's, drives LockBits and the byte step below.
            bmp = new Bitmap(bmp);
            
            // Locks the whole image for reading and writing in its current format. The lock is
            // released by UnlockBits only after both passes finish.
            System.Drawing.Imaging.BitmapData bmData = bmp.LockBits(
            new Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, bmp.PixelFormat);

            // process pixels
            int bytesPerPixel = GarmeDor.PrimaryProjects.AppImageConvertorOperations.BytesPerPixel(bmp.PixelFormat);
            // Counts the padding bytes at the end of each row, which are skipped after the last
            // pixel. For example, a stride of 12 with 3 pixels of 3 bytes gives 12 - 9 = 3, while
            // 3 pixels of 4 bytes give 0.
            int offset1d = bmData.Stride - bmData.Width * bytesPerPixel;

            // This one walking pointer serves both passes. It steps bytesPerPixel per pixel and
            // offset1d per row, so it always sits on the first byte of the current pixel.
            byte* curRow = (byte*)bmData.Scan0;
            int blueVal, greenVal, redVal;
            // Snapshot indexed by row and column. The second pass reads from it rather than from
            // memory, so writing offset 0 cannot change the source value that offsets 1 and 2
            // still need. With RGB, for instance, blue would already hold 200 when red looks for
            // the original 50.
            Color[,] bitmapData = new Color[bmData.Height+1,bmData.Width+1];
            for (int row32 = 0; row32 < bmData.Height; ++row32)
            {
                for (int col32 = 0; col32 < bmData.Width; ++col32)
                {
                    // Offsets 0, 1 and 2 are read as blue, green and red. Any byte past offset 2,
                    // such as an alpha byte in a 4-byte format, is neither read nor written by
                    // this method.
                    blueVal = *(curRow + 0);
                    greenVal = *(curRow + 1);
                    redVal = *(curRow + 2);

                    // FromArgb with three arguments sets alpha to 255, but only R, G and B of the
                    // snapshot are used later.
                    bitmapData[row32,col32] = Color.FromArgb(redVal,greenVal,blueVal);
   
                    curRow += bytesPerPixel;
                }
                curRow += offset1d;
            }
            // Rewinds to the first pixel so the second pass revisits the same bytes in the same
            // order.
            curRow = (byte*)bmData.Scan0;

            for (int row32 = 0; row32 < bmData.Height; ++row32)
            {
                for (int col32 = 0; col32 < bmData.Width; ++col32)
                {
                    // Offset 0, the blue byte, takes the channel named by the first letter: the
                    // nine R-first values take R, the G-first ones G and the B-first ones B.
                    if(specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRR || 
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBB)
                    {
                        *(curRow + 0) = bitmapData[row32,col32].R;
                    }
                    else if (specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBB)
                    {
                        *(curRow + 0) = bitmapData[row32, col32].G;
                    }
                    else if (specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBB)
                    {
                        *(curRow + 0) = bitmapData[row32, col32].B;
                    }



                    // Offset 1, the green byte, follows the middle letter. For GBR this picks the
                    // B branch, so green receives the original blue.
                    if (specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRB)
                    {
                        *(curRow + 1) = bitmapData[row32, col32].R;
                    }
                    else if (specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGB)
                    {
                        *(curRow + 1) = bitmapData[row32, col32].G;
                    }
                    else if (specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBR ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBB ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBG ||
                        specifiedChannels == ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBR)
                    {
                        *(curRow + 1) = bitmapData[row32, col32].B;
                    }

                    //  3rd channel
                    switch (specifiedChannels)
                    {
                        // Offset 2, the red byte, follows the last letter, and each case group
                        // lists the nine values ending in that letter. A value in no group leaves
                        // the byte unchanged.
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRR:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGR:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBR:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRR:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGR:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBR:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRR:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGR:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBR:
                            *(curRow + 2) = bitmapData[row32, col32].R;
                            break;

                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRG:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGG:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBG:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRG:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGG:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBG:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRG:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGG:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBG:
                            *(curRow + 2) = bitmapData[row32, col32].G;
                            break;

                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRB:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGB:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBB:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRB:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGB:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBB:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRB:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGB:
                        case ApplicationGeneral.AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBB:
                            *(curRow + 2) = bitmapData[row32, col32].B;
                            break;
                    }

                    //  move pointers to the next pixel
                    curRow += bytesPerPixel;
                }
                // Skips the row padding so the next row starts exactly one stride after the
                // previous one.
                curRow += offset1d;
            }

            // The snapshot reference is dropped here, after every write has already gone into the
            // locked buffer.
            bitmapData = null;
            // Releases the lock taken at the start, so the written bytes belong to the copy that
            // is returned.
            bmp.UnlockBits(bmData);
            return bmp;
        }



        /// <summary>
        /// Identity filter that returns the very same Bitmap instance, not a copy. A caller that
        /// disposes the input has therefore also disposed this result.
        /// </summary>
        public  Bitmap CallNoActionFiltering(Bitmap image, object param)
        {
            return image;
        }

        /// <summary>
        /// Skews with fixed shifts of 80 up and 50 right and a white background. The shifts do not
        /// depend on the image size.
        /// </summary>
        public Bitmap CallSkewFiltering(Bitmap image, object param)
        {
            ZRLabs.Yael.BasicFilters.SkewFilter skewop = new ZRLabs.Yael.BasicFilters.SkewFilter();
            skewop.BackGroundColor = Color.White;
            skewop.UpShift = 80;
            skewop.RightShift = 50;
            Bitmap skewedImage = (Bitmap)skewop.ExecuteFilter(image);
            // Copies the filter output into a new Bitmap and disposes the output, so the returned
            // object is separate from the one ExecuteFilter gave back.
            Bitmap result = new Bitmap(skewedImage);
            skewedImage.Dispose();
            return result;
        }


        /// <summary>
        /// Rounds the corners with a fixed radius of 50 and a white background, then converts the
        /// result to 24 bits per pixel before the AForge step.
        /// </summary>
        public Bitmap CallRoundCornersFiltering(Bitmap image, object param)
        {
            ZRLabs.Yael.BasicFilters.RoundedCorners roundCornerOp = new ZRLabs.Yael.BasicFilters.RoundedCorners();
            roundCornerOp.CornerRadius = 50.0f;
            roundCornerOp.BackGroundColor = Color.White;
            image = (Bitmap)roundCornerOp.ExecuteFilter(image);
            image = GarmeDor.PrimaryProjects.AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(image, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            // Invert maps each byte v to 255 - v, so applying it twice restores v: 37 becomes 218
            // and then 37 again. The pair thus yields a Bitmap from AForge's Apply with the same
            // pixel values as the converted image.
            Invert invert = new Invert();
            image = invert.Apply(image);
            image = invert.Apply(image);

            return image;
        }

        /// <summary>
        /// Frames the image with a black background, a white caption and no drop shadow.
        /// </summary>
        public Bitmap CallPolaroidFrameFiltering(Bitmap image, object param)
        {
            //default text for frame
            string textFrameIE = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_textPolaroidIE;
            // A non-null param replaces the default caption through ToString, so the number 42
            // gives the caption "42". A null param keeps the default read from the shared context
            // instance.
            if (param != null)
            {
                textFrameIE = param.ToString();
            }
            
            ZRLabs.Yael.BasicFilters.PolaroidFrameFilter polaroidOp = new ZRLabs.Yael.BasicFilters.PolaroidFrameFilter();
            polaroidOp.Caption = textFrameIE;
            polaroidOp.BackGroundColor = Color.Black;
            polaroidOp.CaptionColor = Color.White;
            polaroidOp.WithDropShadow = false;
            image = (Bitmap)polaroidOp.ExecuteFilter(image);
            // Same handling as in CallRoundCornersFiltering: a 24bpp conversion followed by a
            // double Invert that leaves pixel values unchanged.
            image = GarmeDor.PrimaryProjects.AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(image, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            Invert invert = new Invert();
            image = invert.Apply(image);
            image = invert.Apply(image);

            return image;
        }

        /// <summary>
        /// Adds a floor reflection using a start value of 50 and a decrease rate of 0.1, which are
        /// passed to the library as they are.
        /// </summary>
        public Bitmap CallFloorReflectionFiltering(Bitmap image, object param)
        {
            ZRLabs.Yael.BasicFilters.FloorReflectionFilter FloorReflectionOp = new ZRLabs.Yael.BasicFilters.FloorReflectionFilter();
            FloorReflectionOp.AlphaDecreaseRate = 0.1f;
            FloorReflectionOp.AlphaStartValue = 50f;

            // Returns the filter output cast to Bitmap with no pixel-format conversion, unlike the
            // framing methods.
            image = (Bitmap)FloorReflectionOp.ExecuteFilter(image);
            return image;

        }
        /// <summary>
        /// Applies a fish-eye distortion with a fixed curvature of 0.05 and returns the library
        /// output cast to Bitmap.
        /// </summary>
        public Bitmap CallFishEyeFiltering(Bitmap image, object param)
        {
            ZRLabs.Yael.BasicFilters.FisheyeFilter FishEyeOp = new ZRLabs.Yael.BasicFilters.FisheyeFilter();
            FishEyeOp.Curvature = 0.05f;
            
            image = (Bitmap)FishEyeOp.ExecuteFilter(image);
            return image;

        }

        
        /// <summary>
        /// Adds a drop shadow on a WhiteSmoke background, leaving every other filter setting at its
        /// default.
        /// </summary>
        public Bitmap CallDropShadowFiltering(Bitmap image, object param)
        {
            ZRLabs.Yael.BasicFilters.DropShadowFilter dropShadowOp = new ZRLabs.Yael.BasicFilters.DropShadowFilter();
            dropShadowOp.BackGroundColor = Color.WhiteSmoke;
          
            image = (Bitmap)dropShadowOp.ExecuteFilter(image);
            return image;

        }
        public Bitmap CallBlackAndWhiteFiltering(Bitmap image, object param)
        {
            // The filter runs on this copy, so the caller's image object is not the one handed to
            // the library.
            Bitmap bitmapInput = new Bitmap(image);

            ZRLabs.Yael.BasicFilters.BlackAndWhiteFilter BlackAndWhiteOp = new ZRLabs.Yael.BasicFilters.BlackAndWhiteFilter();
            // Sets only Brighter to true; the filter's other settings stay at their defaults.
            BlackAndWhiteOp.Brighter = true;
            Bitmap bitmapOutput = (Bitmap)BlackAndWhiteOp.ExecuteFilter(bitmapInput);
            return bitmapOutput;
        }

        /// <summary>
        /// Applies the library's box filter with depth 20, a start colour of Gray and an end colour
        /// of FloralWhite over a white background. It then uses the same 24bpp conversion and
        /// double Invert as the framing methods.
        /// </summary>
        public Bitmap CallBoxFilterFiltering(Bitmap image, object param)
        {
            ZRLabs.Yael.BasicFilters.BoxFilter BoxOp = new ZRLabs.Yael.BasicFilters.BoxFilter();
            BoxOp.BackGroundColor = Color.White;
            BoxOp.BoxDepth = 20;
            BoxOp.BoxEndColor = Color.FloralWhite;
            BoxOp.BoxStartColor = Color.Gray;
            image = (Bitmap)BoxOp.ExecuteFilter(image);
            image = GarmeDor.PrimaryProjects.AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(image, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            Invert invert = new Invert();
            image = invert.Apply(image);
            image = invert.Apply(image);

            return image;
        }

        /// <summary>
        /// Stamps caption text centred both horizontally and vertically, in blue at alpha 100. The
        /// filter chooses the text size because AutomaticTextSize is true.
        /// </summary>
        public Bitmap CallTextWatermarkImageFiltering(Bitmap image, object param)
        {
            //default text for watermark
            string textWatermarkIE = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_textWaterMarkTextIE;
            // As in CallPolaroidFrameFiltering, a non-null param replaces the default text through
            // ToString.
            if (param != null)
            {
                textWatermarkIE = param.ToString();
            }

            ZRLabs.Yael.BasicFilters.TextWatermarkFilter TextWatermarkOp = new ZRLabs.Yael.BasicFilters.TextWatermarkFilter();
            TextWatermarkOp.Caption = textWatermarkIE;
            TextWatermarkOp.AutomaticTextSize = true;
            TextWatermarkOp.Halign = ZRLabs.Yael.BasicFilters.WaterMarkFilter.HAlign.Centre;
            TextWatermarkOp.Valign = ZRLabs.Yael.BasicFilters.WaterMarkFilter.VAlign.Middle;
            TextWatermarkOp.CaptionColor = Color.Blue;
            TextWatermarkOp.CaptionAlpha = 100;

            image = (Bitmap)TextWatermarkOp.ExecuteFilter(image);

            return image;

        }
    }
}
