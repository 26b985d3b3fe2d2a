using System;
using ApplicationGeneral;

namespace ApplicationObjectOperations
{
    /// <summary>
    /// Reads the parameters of a user filter's definition: its values separated by
    /// AppDefs.FILTER_PARAMETERS_SPLIT_CHAR.
    /// </summary>
    public class AppFilterUtilsOperations
    {
        /// <summary>
        /// The three grayscale weights, each scaled by 10000: red, green, blue (Object1 to
        /// Object3). Null when there is no definition or it has fewer than three values.
        /// </summary>
        public static AppGenericObject GetGenericObjectForGrayscaleFilteringFromString(object param)
        {
            return GetGenericObjectFromString(param, 3);
        }

        /// <summary>
        /// The colour filtering values: min red, max red, min green, max green, min blue, max blue,
        /// fill outside range, fill red, fill green, fill blue (Object1 to Object10). Null when
        /// there is no definition or it has fewer than ten values.
        /// </summary>
        public static AppGenericObject GetGenericObjectForColorFilteringFromString(object param)
        {
            return GetGenericObjectFromString(param, 10);
        }

        private static AppGenericObject GetGenericObjectFromString(object param, int count)
        {
            if (param == null)
            {
                return null;
            }
            string[] values = param.ToString().Split(new string[] { AppDefs.FILTER_PARAMETERS_SPLIT_CHAR }, StringSplitOptions.None);
            if (values.Length < count)
            {
                return null;
            }
            AppGenericObject ago = new AppGenericObject();
            ago.Object1 = Value(values, 0);
            ago.Object2 = Value(values, 1);
            ago.Object3 = Value(values, 2);
            ago.Object4 = Value(values, 3);
            ago.Object5 = Value(values, 4);
            ago.Object6 = Value(values, 5);
            ago.Object7 = Value(values, 6);
            ago.Object8 = Value(values, 7);
            ago.Object9 = Value(values, 8);
            ago.Object10 = Value(values, 9);
            return ago;
        }

        private static object Value(string[] values, int index)
        {
            return index < values.Length ? values[index].Trim() : null;
        }
    }
}
