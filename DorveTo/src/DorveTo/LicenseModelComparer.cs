/*
 * Orders license model codes so that a negative result puts the first argument ahead. Each
 * argument is unboxed from a boxed long or int. A fixed set of code-pair rules then decides the
 * order, with any failure mapped to 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DorveTo
{
    public class LicenseModelComparer : IComparer<object>
    {
        /// <summary>
        /// Compares license models by their priority.
        /// Higher order license are chosen first, will higher rank
        /// </summary>
        /// <param name="licenseModelA">License model 1</param>
        /// <param name="licenseModelB">License model 2</param>
        /// <returns>-1 if model 1 has a higher priority, 1 if model 2 has higher priority, 0 if they are of equal priority</returns>
        public int Compare(object licenseModelA, object licenseModelB)
        {
            // Stays 0 only when both codes match.
            int result = 0;
            // A null argument or a box of another type, such as short, throws while unboxing and
            // lands in the catch.
            try
            {
                // A boxed long is used as is; any other box is unboxed as int and widened.
                long modelA = licenseModelA is long ? ((long)licenseModelA) : checked((int)licenseModelA);
                long modelB = licenseModelB is long ? ((long)licenseModelB) : checked((int)licenseModelB);
                if (modelA == modelB)
                {
                    result = 0;
                }
                else
                {
                    // Code 1 goes ahead of every other code.
                    if (modelA == 1L)
                    {
                        result = -1;
                    }
                    else
                    {
                        // 7 precedes 4 only; against any other code 7 falls through and returns 1.
                        if (modelA == 7L && modelB == 4L)
                        {
                            result = -1;
                        }
                        else
                        {
                            // For example, Compare(3, 5) returns -1 but Compare(3, 4) returns 1.
                            if (modelA == 3L || modelA == 6L || modelA == 9L)
                            {
                                if (modelB == 2L || modelB == 5L || modelB == 8L)
                                {
                                    result = -1;
                                }
                                else
                                {
                                    result = 1;
                                }
                            }
                            else
                            {
                                if (modelA == 2L || modelA == 5L || modelA == 8L)
                                {
                                    // 2, 5 and 8 go ahead of code 0 only.
                                    if (modelB != 0L)
                                    {
                                        result = 1;
                                    }
                                    else
                                    {
                                        result = -1;
                                    }
                                }
                                else
                                {
                                    // Codes 0, 4, 7 and anything outside 1 to 9 go after B.
                                    result = 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // An unreadable argument sorts the first argument after the second.
                return 1;
            }
            return result;
        }
    }
}
