/*
 * Declares part of a partial class, with a public parameterless constructor whose body is empty.
 */
using Filters.ApplicationObjectInterface;
using AForge.Imaging;
using AForge.Imaging.Filters;
using ZRLabs.Yael.BasicFilters;


namespace ApplicationObjectOperations
{
    public partial class AppCreateSystemFilters
    {

        /// <summary>
        /// Takes no arguments and runs no code of its own.
        /// </summary>
        public AppCreateSystemFilters() {

        }

    }
}
