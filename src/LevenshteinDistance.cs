/*
 * Computes the edit distance between two strings, where each single-character insertion, deletion
 * or substitution costs 1. Only two rows of the usual dynamic-programming matrix are kept and
 * reused in turn. For example, "ab" and "abc" give 1.
 */
namespace BajkaOkienkowa
{
    using System;
    using System.Linq;

    class LevenshteinDistance
    {
        /// <summary>
        /// Compute the distance between two strings.
        /// </summary>
        public static int Compute(string source, string target)
        {
            // Null and empty strings are treated alike, so the distance is simply the other
            // string's length.
            if (string.IsNullOrEmpty(source))
            {
                if (string.IsNullOrEmpty(target))
                {
                    return 0; 
                }
                return target.Length; 
            }

            if (string.IsNullOrEmpty(target))
            {
                return source.Length; 
            }

            // Distance is symmetric, so swapping does not change the result. Afterwards source is
            // never longer than target.
            if (source.Length > target.Length)
            {
                var temp = target;
                target = source;
                source = temp; 
            }

            var m = target.Length;
            var n = source.Length;
            var distance = new int[2, m + 1];
            // Initialize the distance 'matrix'
            for (var j = 1; j <= m; j++)
            {
                distance[0, j] = j; 
            }

            var currentRow = 0; 
            for (var i = 1; i <= n; ++i)
            {
                // Odd rows go to slot 1 and even rows to slot 0. When i is 1, slot 0 still holds
                // the initial row 0..m.
                currentRow = i & 1;
                distance[currentRow, 0] = i;
                var previousRow = currentRow ^ 1;

                for (var j = 1; j <= m; j++)
                {
                    var cost = (target[j - 1] == source[i - 1] ? 0 : 1);
                    // The three candidates are deletion (from above), insertion (from the left)
                    // and a match or substitution (diagonal).
                    distance[currentRow, j] = Math.Min(Math.Min(
                                distance[previousRow, j] + 1,
                                distance[currentRow, j - 1] + 1),
                                distance[previousRow, j - 1] + cost);
                }
            }

            // Source is non-empty here, so the loop ran at least once and currentRow holds the
            // final row.
            return distance[currentRow, m];
        }
    }
}
