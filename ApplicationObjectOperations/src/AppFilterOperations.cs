/*
 * Applies image filters and looks up filters by guid for the application. Blur and grayscale wrap
 * AForge filters and return the filtered bitmap, with the grayscale weights read from the shared
 * AppCurrentContext singleton. Creating the system filters fills a fresh list; on any exception it
 * records an AppError in the inherited error field and returns null. A guid lookup searches the
 * context's system, user-based-on-system and user-based-on-DLL lists in that order and returns the
 * first case-insensitive match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging.Filters;

using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using Filters.ApplicationObjectInterface;

namespace ApplicationObjectOperations
{
    public partial class AppFilterOperations : AppGeneralOperations
    {

        public AppFilterOperations()
        {
        }

        public Bitmap FilterBlur(Bitmap bmp)
        {
            AForge.Imaging.Filters.Blur blurFilter = new AForge.Imaging.Filters.Blur();
            // Apply returns a new bitmap, so the parameter is reassigned and the caller receives
            // the filtered image, not the one passed in.
            bmp = blurFilter.Apply(bmp);
            return bmp;
        }

        public Bitmap FilterGrayScale(Bitmap image)
        {
            double wRed = AppCurrentContext.GetInstance().RedCoeficient8BPP / 10000;
            double wGreen = AppCurrentContext.GetInstance().GreenCoeficient8BPP / 10000;
            double wBlue = AppCurrentContext.GetInstance().BlueCoeficient8BPP / 10000;
            // The three weights come from the current settings, stored scaled by 10000, so the
            // gray result changes when those settings change.
            AForge.Imaging.Filters.Grayscale filter = new AForge.Imaging.Filters.Grayscale(wRed, wGreen, wBlue);
            image = filter.Apply(image);
            return image;
        }

        public List<IFPFilter> CreateSystemFilters()
        {
            List<IFPFilter> listSystemFilters = new List<IFPFilter>();
            try
            {
                AppCreateSystemFilters systemFilterCreator = new AppCreateSystemFilters();
                systemFilterCreator.CreateAndAddSystemFiltersToList(listSystemFilters);
            }
            catch (Exception exc)
            {
                // Callers must check for a null result and read error for details; the stack trace
                // and message are joined with a space.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS,
                                               AppDefs.ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS_DETAILS,
                                               exc.StackTrace + " " + exc.Message,
                                               AppDefs.ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS_TEXT);
                return null;
            }
            return listSystemFilters;
        }

        public IFPFilter FindFilterByGuidInUserAndSystemLists(String guid)
        {
            // Because of this search order, a guid found in more than one list resolves to the
            // system filter first.
            IFPFilter filter = FindFilterByGuid(AppCurrentContext.GetInstance().SystemFilterList, guid);
            if (null == filter)
            {
                filter = FindFilterByGuid(AppCurrentContext.GetInstance().UserFilterBasedOnSystemList, guid);
                if (null == filter)
                {
                    filter = FindFilterByGuid(AppCurrentContext.GetInstance().UserFilterBasedOnDllList, guid);
                }
            }
            return filter;
        }

        public IFPFilter FindFilterByGuid(List<IFPFilter> filterList, String guid)
        {
            IFPFilter filter = null;
            // A null list gives null, the same result as no match.
            if (null != filterList)
            {
                foreach (IFPFilter filterTmp in filterList)
                {
                    // Both sides are uppercased, so "ab12" matches "AB12"; a null guid throws here
                    // once the list has any entry.
                    if (filterTmp.FilterGuid.ToUpper().Equals(guid.ToUpper()))
                    {
                        filter = filterTmp;
                        // Stopping at the first match means that when guids repeat, the earliest
                        // filter in the list wins.
                        break;
                    }
                }
            }
            return filter;
        }


    }
}
