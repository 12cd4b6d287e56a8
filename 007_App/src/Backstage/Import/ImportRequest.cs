/*
 * Carries the file paths for the RDP importer. Files stays null until assigned, and each entry is
 * opened and parsed in list order.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Backstage.Import
{
    #region datatype
    internal class ImportRequest
    {
        #region Fields
        #region filelist
        List<string> _files;
        #endregion
        #endregion

        public List<string> Files
        {
            get { return _files; }
            set { _files = value; }
        }
    }
    #endregion
}
