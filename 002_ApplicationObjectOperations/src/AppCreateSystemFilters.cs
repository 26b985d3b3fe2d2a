using Filters.ApplicationObjectInterface;
using AForge.Imaging;
using AForge.Imaging.Filters;
using zrlabs.Yael.BasicFilters;


namespace ApplicationObjectOperations
{
    public partial class AppCreateSystemFilters
    {

        /// <summary>
        /// Parameterless constructor with no setup; instances carry no state here.
        /// </summary>
        public AppCreateSystemFilters() {

        }

    }
}
