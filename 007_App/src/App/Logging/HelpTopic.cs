/*
 * Maps each value of the nested HelpPage enum to a help topic, which pairs a numeric ID with a
 * URL. The URL is built by appending a page-specific query string to a shared base address. The
 * static constructor fills BaseUrl before any member of the class is first used, so GetHelpTopic
 * can always rely on it. GetHelpTopic is the main entry point: it switches on the page, builds a
 * new HelpTopic, and returns it. Pages with no case of their own fall back to ID 100 and the bare
 * base URL. Callers get a fresh, mutable object on every call, so changing one result never
 * affects another.
 */
using System;

namespace App.Logging
{
    public class HelpTopic
    {
        /// <summary>
        /// Backing field for HelpTopicID. It holds whatever ID the constructor or the caller sets.
        /// There is no range check.
        /// </summary>
        private int helpTopicId;

        /// <summary>
        /// Backing field for HelpTopicURL. It is null after the parameterless constructor, until a
        /// value is assigned.
        /// </summary>
        private string helpTopicUrl;

        /// <summary>
        /// Static and readonly, so it can only be assigned in the static constructor. All page URLs
        /// share this prefix.
        /// </summary>
        public static readonly string BaseUrl;

        public int HelpTopicID
        {
            get
            {
                return this.helpTopicId;
            }
            set
            {
                this.helpTopicId = value;
            }
        }

        public string HelpTopicURL
        {
            get
            {
                return this.helpTopicUrl;
            }
            set
            {
                this.helpTopicUrl = value;
            }
        }

        static HelpTopic()
        {
            // The format inserts "3" into the version slot of the address template. The result is
            // then fixed for the life of the process.
            HelpTopic.BaseUrl = string.Format("http://content.helpdocs.example/Help/Desktop/V{0}/index.html", "3");
        }

        /// <summary>
        /// Leaves the ID at 0 and the URL null, so callers must set both properties themselves.
        /// </summary>
        public HelpTopic()
        {
        }

        /// <summary>
        /// Goes through the property setters rather than the fields, so any logic later added to
        /// the setters also applies here.
        /// </summary>
        public HelpTopic(int helpTopicID, string helpTopicURL)
        {
            this.HelpTopicID = helpTopicID;
            this.HelpTopicURL = helpTopicURL;
        }

        /// <summary>
        /// Returns a new HelpTopic for the given page. Example: ImportCsv produces ID 0x186 (390)
        /// and the URL BaseUrl followed by "?import_csv.htm".
        /// </summary>
        public static HelpTopic GetHelpTopic(HelpTopic.HelpPage page)
        {
            HelpTopic property;
            // The cases match enum members by name, not by position. Reordering or inserting enum
            // members therefore leaves the returned IDs and URLs unchanged.
            switch (page)
            {
                // IDs are written as a mix of hex and decimal literals, so convert before
                // comparing. Here 0x6e is 110 and Security's 0x78 is 120.
                case HelpTopic.HelpPage.FirstConnection:
                    {
                        property = new HelpTopic(0x6e, string.Concat(HelpTopic.BaseUrl, "?introduction_yourfirstconnection.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.Security:
                    {
                        property = new HelpTopic(0x78, string.Concat(HelpTopic.BaseUrl, "?introduction_security.htm"));
                        break;
                    }
                // Tutorials uses the decimal literal 200, and BulkOperations follows with 210.
                case HelpTopic.HelpPage.Tutorials:
                    {
                        property = new HelpTopic(200, string.Concat(HelpTopic.BaseUrl, "?tutorials.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.BulkOperations:
                    {
                        property = new HelpTopic(210, string.Concat(HelpTopic.BaseUrl, "?tutorials_bulkoperations.htm"));
                        break;
                    }
                // The import pages run from 300 in steps of ten: 0x136 is 310, 0x140 is 320, 0x14a
                // is 330, 0x154 is 340 and 0x15e is 350.
                case HelpTopic.HelpPage.ImportRts:
                    {
                        property = new HelpTopic(300, string.Concat(HelpTopic.BaseUrl, "?import_rts.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ImportRdp:
                    {
                        property = new HelpTopic(0x136, string.Concat(HelpTopic.BaseUrl, "?import_rdp.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ImportMremote:
                    {
                        property = new HelpTopic(0x140, string.Concat(HelpTopic.BaseUrl, "?import_mremote.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ImportRdg:
                    {
                        property = new HelpTopic(0x14a, string.Concat(HelpTopic.BaseUrl, "?import_rdg.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ImportRdm:
                    {
                        property = new HelpTopic(0x154, string.Concat(HelpTopic.BaseUrl, "?import_rdm.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ImportKeePass:
                    {
                        property = new HelpTopic(0x15e, string.Concat(HelpTopic.BaseUrl, "?import_keepass.htm"));
                        break;
                    }
                // 0x186 is 390. The next case, ExportCsv, uses the decimal literal 400.
                case HelpTopic.HelpPage.ImportCsv:
                    {
                        property = new HelpTopic(0x186, string.Concat(HelpTopic.BaseUrl, "?import_csv.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ExportCsv:
                    {
                        property = new HelpTopic(400, string.Concat(HelpTopic.BaseUrl, "?export_csv.htm"));
                        break;
                    }
                // The reference pages start here: 0x44C is 1100.
                case HelpTopic.HelpPage.ReferenceDocument:
                    {
                        property = new HelpTopic(0x44C, string.Concat(HelpTopic.BaseUrl, "?reference_document.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceFolder:
                    {
                        property = new HelpTopic(0x4B0, string.Concat(HelpTopic.BaseUrl, "?reference_folder.htm"));
                        break;
                    }
                // The two folder sub-pages use consecutive IDs: 0x3ec is 1004 and 0x3ed is 1005.
                case HelpTopic.HelpPage.ReferenceFolderParentFolder:
                    {
                        property = new HelpTopic(0x3ec, string.Concat(HelpTopic.BaseUrl, "?reference_folder_parentfolder.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceFolderNotes:
                    {
                        property = new HelpTopic(0x3ed, string.Concat(HelpTopic.BaseUrl, "?reference_folder_notes.htm"));
                        break;
                    }
                // 0x514 is 1300.
                case HelpTopic.HelpPage.ReferenceCredential:
                    {
                        property = new HelpTopic(0x514, string.Concat(HelpTopic.BaseUrl, "?reference_credential.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceManagementEndpoint:
                    {
                        property = new HelpTopic(0x4B0, string.Concat(HelpTopic.BaseUrl, "?reference_managementendpoint.htm"));
                        break;
                    }
                // The connection pages start at 0x7d0, which is 2000. RemoteDesktop's 0x834 is
                // 2100.
                case HelpTopic.HelpPage.ReferenceConnectionPlugins:
                    {
                        property = new HelpTopic(0x7d0, string.Concat(HelpTopic.BaseUrl, "?reference_connectionplugins.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceRemoteDesktop:
                    {
                        property = new HelpTopic(0x834, string.Concat(HelpTopic.BaseUrl, "?reference_remotedesktop.htm"));
                        break;
                    }
                // 0x8fc is 2300, while Tvnc's 0x898 below is 2200. The IDs do not have to follow
                // the enum order.
                case HelpTopic.HelpPage.ReferenceUvnc:
                    {
                        property = new HelpTopic(0x8fc, string.Concat(HelpTopic.BaseUrl, "?reference_uvnc.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceTvnc:
                    {
                        property = new HelpTopic(0x898, string.Concat(HelpTopic.BaseUrl, "?reference_tvnc.htm"));
                        break;
                    }
                // The terminal pages use 0x960 (2400) and 0x9c4 (2500).
                case HelpTopic.HelpPage.ReferenceTerminalRebex:
                    {
                        property = new HelpTopic(0x960, string.Concat(HelpTopic.BaseUrl, "?reference_terminalrebex.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceTerminalPutty:
                    {
                        property = new HelpTopic(0x9c4, string.Concat(HelpTopic.BaseUrl, "?reference_terminalputty.htm"));
                        break;
                    }
                // The web page topics use 0xa28 (2600) and 0xa5a (2650). ExternalApp uses 0xa8c
                // (2700) and PerfView uses 0xaf0 (2800).
                case HelpTopic.HelpPage.ReferenceWebPage:
                    {
                        property = new HelpTopic(0xa28, string.Concat(HelpTopic.BaseUrl, "?reference_webpage.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceWebPageChrome:
                    {
                        property = new HelpTopic(0xa5a, string.Concat(HelpTopic.BaseUrl, "?reference_webpagechrome.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceExternalApp:
                    {
                        property = new HelpTopic(0xa8c, string.Concat(HelpTopic.BaseUrl, "?reference_externalapp.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferencePerfView:
                    {
                        property = new HelpTopic(0xaf0, string.Concat(HelpTopic.BaseUrl, "?reference_perfview.htm"));
                        break;
                    }
                // The next group starts at 0x1388, which is 5000. The following cases go up by 100
                // each: 0x13ec is 5100, 0x1450 is 5200, 0x14b4 is 5300 and 0x1518 is 5400.
                case HelpTopic.HelpPage.ReferenceHyperV:
                    {
                        property = new HelpTopic(0x1388, string.Concat(HelpTopic.BaseUrl, "?reference_hyperv.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceTerminalServices:
                    {
                        property = new HelpTopic(0x13ec, string.Concat(HelpTopic.BaseUrl, "?reference_terminalservices.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceWindowsEventsView:
                    {
                        property = new HelpTopic(0x1450, string.Concat(HelpTopic.BaseUrl, "?reference_windowseventsview.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceWindowsProcesses:
                    {
                        property = new HelpTopic(0x14b4, string.Concat(HelpTopic.BaseUrl, "?reference_windowsprocesses.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceWindowsServices:
                    {
                        property = new HelpTopic(0x1518, string.Concat(HelpTopic.BaseUrl, "?reference_windowsservices.htm"));
                        break;
                    }
                // The task pages use 0x1fa4 (8100), 0x2008 (8200) and 0x206c (8300).
                case HelpTopic.HelpPage.ReferenceCommandTask:
                    {
                        property = new HelpTopic(0x1fa4, string.Concat(HelpTopic.BaseUrl, "?reference_commandtask.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceKeySequenceTask:
                    {
                        property = new HelpTopic(0x2008, string.Concat(HelpTopic.BaseUrl, "?reference_keysequencetask.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceAdhocKeySequence:
                    {
                        property = new HelpTopic(0x206c, string.Concat(HelpTopic.BaseUrl, "?reference_adhockeysequence.htm"));
                        break;
                    }
                // The options pages are 0x2710 (10000), 0x2711 (10001) and 0x2712 (10002).
                case HelpTopic.HelpPage.ReferenceOptions:
                    {
                        property = new HelpTopic(0x2710, string.Concat(HelpTopic.BaseUrl, "?reference_options.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceOptionsScreenshots:
                    {
                        property = new HelpTopic(0x2711, string.Concat(HelpTopic.BaseUrl, "?reference_options_screenshots.htm"));
                        break;
                    }
                case HelpTopic.HelpPage.ReferenceOptionsLicense:
                    {
                        property = new HelpTopic(0x2712, string.Concat(HelpTopic.BaseUrl, "?reference_options_license.htm"));
                        break;
                    }
                // Index lands here because it has no case of its own. So does any integer cast to
                // HelpPage that matches no member. Either way the result is ID 100 and BaseUrl
                // with no query string.
                default:
                    {
                        property = new HelpTopic(100, HelpTopic.BaseUrl);
                        break;
                    }
            }
            return property;
        }

        /// <summary>
        /// Members take implicit values from 0 (Index) to 39 (ReferenceOptionsLicense). Adding a
        /// member without a matching case sends it to the default topic.
        /// </summary>
        public enum HelpPage
        {
            Index,
            FirstConnection,
            Security,
            Tutorials,
            BulkOperations,
            ImportRts,
            ImportRdp,
            ImportMremote,
            ImportRdg,
            ImportRdm,
            ImportKeePass,
            ImportCsv,
            ExportCsv,
            ReferenceDocument,
            ReferenceFolder,
            ReferenceFolderParentFolder,
            ReferenceFolderNotes,
            ReferenceCredential,
            ReferenceManagementEndpoint,
            ReferenceConnectionPlugins,
            ReferenceRemoteDesktop,
            ReferenceUvnc,
            ReferenceTvnc,
            ReferenceTerminalRebex,
            ReferenceTerminalPutty,
            ReferenceWebPage,
            ReferenceWebPageChrome,
            ReferenceExternalApp,
            ReferencePerfView,
            ReferenceHyperV,
            ReferenceTerminalServices,
            ReferenceWindowsEventsView,
            ReferenceWindowsProcesses,
            ReferenceWindowsServices,
            ReferenceCommandTask,
            ReferenceKeySequenceTask,
            ReferenceAdhocKeySequence,
            ReferenceOptions,
            ReferenceOptionsScreenshots,
            ReferenceOptionsLicense
        }
    }
}
