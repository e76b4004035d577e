/*
 * Part of a partial class that holds one static map from strings to integers, shared by all
 * instances.
 */
using System.Collections.Generic;

namespace Zenvodor.XQuestARPG1.Engine
{
    public partial class QuestsHelper
    {
            /// <summary>
            /// Starts as null, because nothing here assigns it.
            /// </summary>
            private static Dictionary<string, int> amu;

            public QuestsHelper()
            {
            }
    }
}
