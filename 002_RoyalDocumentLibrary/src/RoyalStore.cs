/*
 * Keeps every open document and one flat cache of all their objects keyed by ID, and acts as the
 * factory for new objects, seeding connections and folders from default-setting templates once
 * those exist. Loading runs LoadDocument, which reads the file bytes, into
 * LoadDocumentFromFileContent, which parses key-value pairs, gives colliding IDs fresh ones,
 * rebuilds objects and their hierarchy and, for the application document, picks up the
 * default-setting objects. Saving serialises through GetFileContentFromDocument; SyncSaveDocument
 * first reads the file on disk and merges its newer objects through
 * GetMergedFileContentAndSyncDocument. Moves pass through IsMoveToAllowed and MoveToInternal and
 * raise events the host can cancel. VerifyApplicationDocument needs ApplicationDocument set, and
 * fills the defaults, Options and AdHocFolder that later creation calls read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using CytaTro.Utils;
using RoyalDocumentLibrary.Utils;


namespace RoyalDocumentLibrary
{
	public class RoyalStore
	{
		#region Constructor
		
		/// <summary>
		/// Every object registered through RoyalObjectCacheAdd across all open documents, trashed
		/// ones included; GetObjectByID, GetObjectsByName, GetObjectList and the load-time parent
		/// lookups read only this map, and an ID may appear only once in it.
		/// </summary>
		private readonly Dictionary<Guid, RoyalBase> _royalObjectCache;
		/// <summary>
		/// Reference value for VerifySignature, which compares it with GetPasswordHash of the
		/// current user's password hash; the same string is also handed to GetPasswordHash as its
		/// second argument.
		/// </summary>
		private readonly string _signatureHash = "44395695DF8DABDD8CBF8292C718C2C04DA5BAFBC282E7C34BE4A1A42648B9BBB3F38BEBB8104ACE07693931D467C37861C5723E10CD3E56EE38153A45694E3E3EE31BD3BD14BF4BC5C321F8958B88B163E284F2FA548303FFD477A0DAE10CA93DFE02C4F8AFCB3A9913659CF60302081E5DB15E18600F4E4B64A9EC8D970A44";
		/// <summary>
		/// Capability identifiers accepted at load; each non-blank LockdownFeaturesInUse entry of a
		/// loaded document must have its text before the first ';' in this list or the load throws
		/// NotSupportedException.
		/// </summary>
		private readonly List<string> _caps = new List<string>();

		/// <summary>
		/// With caps null the capability list stays empty, so any document naming a non-blank
		/// lockdown capability fails to load. The user name and password hash become CurrentUser,
		/// which CurrentUserName and VerifySignature read.
		/// </summary>
		public RoyalStore( string userName, string passwordHash, Platforms platform, IRoyalSecurityInterface securityInterfaceLegacy, IRoyalSecurityInterface securityInterface, int storeVersion = 1, string[] caps = null )
		{
			RoyalDocuments = new List<RoyalDocument>();
			_royalObjectCache = new Dictionary<Guid, RoyalBase>();
			if (caps != null)
				_caps.AddRange(caps);
			// Document references, Options and every default-setting object start null and are
			// filled by VerifyApplicationDocument or by loading an application document; until
			// then the CreateNew factories build plain objects instead of copying a template.
			SelectedDocument = null;
			ApplicationDocument = null;
			Options = null;
			DefaultSettingsFolder = null;
			DefaultRoyalFolder = null;
			DefaultMiviToConnection = null;
			DefaultRoyalRDSConnection = null;
			DefaultRoyalVNCConnection = null;
			DefaultRoyalSSHConnection = null;
			DefaultRoyalWebConnection = null;
			DefaultRoyalPerformanceConnection = null;
			DefaultRoyalWindowsEventsConnection = null;
			DefaultRoyalTerminalServicesConnection = null;
			DefaultRoyalWindowsServicesConnection = null;
			DefaultRoyalHyperVConnection = null;
			DefaultRoyalWindowsProcessesConnection = null;

			CurrentUser = new RoyalUser() { Login = userName, PasswordHash = passwordHash };
			Platform = platform;
			StoreVersion = storeVersion;
			SecurityInterface = securityInterface;
			SecurityInterfaceLegacy = securityInterfaceLegacy;
		}

		#endregion Constructor

		#region Properties

		internal IRoyalSecurityInterface SecurityInterface { get; private set; }
		internal IRoyalSecurityInterface SecurityInterfaceLegacy { get; private set; }
		/// <summary>
		/// Set only by VerifyApplicationDocument; while it is null the ad-hoc checks in
		/// IsMoveToAllowed and GetAdHocConnection compare against null and never match a real
		/// folder.
		/// </summary>
		public RoyalFolder AdHocFolder { get; private set; }

		/// <summary>
		/// Set by InitNewApplicationDocument or by loading a document whose DocumentType is
		/// "Application"; that load throws while this is non-null.
		/// </summary>
		public RoyalDocument ApplicationDocument { get; private set; }

		internal RoyalUser CurrentUser { get; set; }
		/// <summary>
		/// Throws rather than returning null when CurrentUser is null; the constructor always sets
		/// CurrentUser, so this only happens after the internal setter clears it.
		/// </summary>
		public string CurrentUserName
		{
			get
			{
				if (CurrentUser != null)
				{
					return CurrentUser.Login;
				}
				throw new Exception("No user logged in when access is made to document");
			}
		}

		public RoyalFolder DefaultSettingsFolder { get; private set; }
		public RoyalFolder DefaultRoyalFolder { get; private set; }
		public RoyalRDSConnection DefaultRoyalRDSConnection { get; private set; }
		public RoyalVNCConnection DefaultRoyalVNCConnection { get; private set; }
		public RoyalSSHConnection DefaultRoyalSSHConnection { get; private set; }
		public RoyalWebConnection DefaultRoyalWebConnection { get; private set; }
		public MiviToConnection DefaultMiviToConnection { get; private set; }
		public RoyalPerformanceConnection DefaultRoyalPerformanceConnection { get; private set; }
		public RoyalWindowsEventsConnection DefaultRoyalWindowsEventsConnection { get; private set; }
		public RoyalTerminalServicesConnection DefaultRoyalTerminalServicesConnection { get; private set; }
		public RoyalHyperVConnection DefaultRoyalHyperVConnection { get; private set; }
		public RoyalWindowsServicesConnection DefaultRoyalWindowsServicesConnection { get; private set; }
		public RoyalWindowsProcessesConnection DefaultRoyalWindowsProcessesConnection { get; private set; }

		/// <summary>
		/// True once any open document reports a connection; false when no document is open.
		/// </summary>
		public bool IsConnected
		{
			get
			{
				foreach (RoyalDocument document in RoyalDocuments)
				{
					if (document.IsConnected)
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Application options object, found or created by VerifyApplicationDocument, picked up
		/// when an application document loads, and replaced by ResetOptions; GetAdHocConnection
		/// reads its ad-hoc identifier settings.
		/// </summary>
		public PrireVeletting Options { get; private set; }

		public Platforms Platform { get; set; }

		public List<RoyalDocument> RoyalDocuments { get; private set; }

		public RoyalDocument SelectedDocument { get; set; }

		/// <summary>
		/// VerifyApplicationDocument creates the five further connection defaults and the default
		/// folder, and renumbers positions, only when this is greater than 1.
		/// </summary>
		public int StoreVersion { get; set; }

		#endregion Properties

		#region GuiEvents

		/// <summary>
		/// Every event starts with an empty handler, so raising never meets a null delegate even
		/// when the host subscribes to nothing; each Raise method passes the store as sender.
		/// </summary>
		public event EventHandler<RoyalEventArgs> LicenseCheck = ( c, e ) => { };
		public void RaiseLicenseCheck( RoyalEventArgs e )
		{
			LicenseCheck( this, e );
		}

		public event EventHandler<RoyalEventArgs> MultipleCredentials = ( c, e ) => { };
		public void RaiseMultipleCredentials( RoyalEventArgs e )
		{
			MultipleCredentials( this, e );
		}

		public event EventHandler<RoyalEventArgs> ObjectAdded = ( c, e ) => { };
		public void RaiseObjectAdded( RoyalEventArgs e )
		{
			ObjectAdded( this, e );
		}

		public event EventHandler<RoyalEventArgs> ObjectChanged = ( c, e ) => { };
		public void RaiseObjectChanged( RoyalEventArgs e )
		{
			ObjectChanged( this, e );
		}

		public event EventHandler<RoyalEventArgs> ObjectDeleted = ( c, e ) => { };
		public void RaiseObjectDeleted( RoyalEventArgs e )
		{
			ObjectDeleted( this, e );
		}

		/// <summary>
		/// Has no Raise method; the MoveTo overloads invoke it directly, and a handler setting
		/// Cancel stops the move before anything changes.
		/// </summary>
		public event EventHandler<RoyalEventArgs> ObjectMoving = ( c, e ) => { };

		public event EventHandler<RoyalEventArgs> ObjectMoved = ( c, e ) => { };
		public void RaiseObjectMoved( RoyalEventArgs e )
		{
			ObjectMoved( this, e );
		}

		public event EventHandler<RoyalEventArgs> ObjectConnected = ( c, e ) => { };
		public void RaiseObjectConnected( RoyalEventArgs e )
		{
			ObjectConnected( this, e );
		}

		public event EventHandler<RoyalEventArgs> ObjectDisconnected = ( c, e ) => { };
		public void RaiseObjectDisconnected( RoyalEventArgs e )
		{
			ObjectDisconnected( this, e );
		}

		public event EventHandler<RoyalEventArgs> DocumentAlreadyOpen = ( c, e ) => { };
		public void RaiseDocumentAlreadyOpen(RoyalEventArgs e )
		{
			DocumentAlreadyOpen( this, e );
		}

		public event EventHandler<RoyalEventArgs> DocumentProgress = ( c, e ) => { };
		public void RaiseDocumentProgress( RoyalEventArgs e )
		{
			DocumentProgress( this, e );
		}

		public event EventHandler<RoyalEventArgs> DocumentLoading = ( c, e ) => { };
		public void RaiseDocumentLoading( RoyalEventArgs e)
		{
			DocumentLoading( this, e );
		}

		public event EventHandler<RoyalEventArgs> DocumentLoaded = ( c, e ) => { };
		public void RaiseDocumentLoaded( RoyalEventArgs e)
		{
			DocumentLoaded(this, e);
		}

		public event EventHandler<RoyalEventArgs> DocumentSaved = ( c, e ) => { };
		public void RaiseDocumentSaved( RoyalEventArgs e )
		{
			DocumentSaved( this, e );
		}

		/// <summary>
		/// Invoked directly after a cross-document move, once per affected document, so the host
		/// can save both sides.
		/// </summary>
		public event EventHandler<RoyalEventArgs> DocumentSaveRequested = ( c, e ) => { };

		public event EventHandler<RoyalEventArgs> DocumentClosing = ( c, e ) => { };
		public void RaiseDocumentClosing( RoyalEventArgs e )
		{
			DocumentClosing( this, e );
		}

		public event EventHandler<RoyalEventArgs> DocumentClosed = ( c, e ) => { };
		public void RaiseDocumentClosed(RoyalEventArgs e )
		{
			DocumentClosed(this, e);
		}
		public event EventHandler<RoyalEventArgs> DuplicateObjectDuringLoad = ( c, e ) => { };
		public void RaiseDuplicateObjectDuringLoad(RoyalEventArgs e)
		{
			DuplicateObjectDuringLoad( this, e );
		}

		public event EventHandler<RoyalEventArgs> MergeAtSave = ( c, e ) => { };
		public void RaiseMergeAtSave(RoyalEventArgs e )
		{
			MergeAtSave( this, e );
		}

		/// <summary>
		/// EncryptionFailed and DecryptionFailed are raised from EncryptValue and DecryptValue with
		/// LastException set; the result value is blanked after the handlers return.
		/// </summary>
		public event EventHandler<RoyalEventArgs> EncryptionFailed = ( c, e ) => { };

		public event EventHandler<RoyalEventArgs> DecryptionFailed = ( c, e ) => { };

		/// <summary>
		/// Answered by the host for SecurityFeatureEnabled, which returns the Value the handlers
		/// leave in the arguments.
		/// </summary>
		public event EventHandler<RoyalSecurityEventArgs> QuerySecurityFeature = ( c, e ) => { };

		#endregion GuiEvents

		#region Functions

		/// <summary>
		/// The license check runs before the document is registered, so a cancel throws without
		/// leaving anything in RoyalDocuments or the cache. With initDocument false the document
		/// stays blank for the loader to fill; createApplicationDocument picks
		/// InitNewApplicationDocument, which ignores createDefaultFolders.
		/// </summary>
		public RoyalDocument CreateNewDocument( bool createApplicationDocument = false, bool initDocument = true, bool createDefaultFolders = true )
		{
			RoyalDocument royalDocument = CreateNewRoyalDocument();
			RoyalEventArgs e = new RoyalEventArgs(royalDocument) { RoyalStore = this};

			RaiseLicenseCheck(e);
			if (e.Cancel)
			{
				throw new Exception("Operation stopped by licence check");
			}

			RoyalDocuments.Add(royalDocument);
			RoyalObjectCacheAdd(royalDocument);

			if (initDocument)
			{
				if (createApplicationDocument)
				{
					InitNewApplicationDocument(royalDocument);
				}
				else
				{
					InitNewDocument(royalDocument, createDefaultFolders);
				}
			}
			return royalDocument;
		}

		/// <summary>
		/// DocumentClosing can veto; otherwise the document and all its cached objects are dropped
		/// by ForceCloseDocument and DocumentClosed gets the same argument object, AppCloseReason
		/// included. A document that is not open throws from ForceCloseDocument after
		/// DocumentClosing was already raised.
		/// </summary>
		public void CloseDocument( RoyalDocument documentToClose, bool appCloseReason )
		{
			RoyalEventArgs e = new RoyalEventArgs(documentToClose) {AppCloseReason = appCloseReason};

			RaiseDocumentClosing(e);
			if (e.Cancel)
			{
				return;
			}

			ForceCloseDocument(documentToClose);

			RaiseDocumentClosed(e);
		}

		/// <summary>
		/// Builds a document from raw file bytes in stages: parse into key-value pairs, resolve ID
		/// collisions with objects already open, create each object and fill its key store, rebuild
		/// the folder tree, bind application defaults, check capabilities and passwords. It returns
		/// null when the helper or a DocumentLoading handler cancels, and throws on any other
		/// failure; in every failure case the half-built document is closed again. A document whose
		/// IDs had to be renamed or whose objects were skipped comes back marked as unsaved.
		/// </summary>
		public RoyalDocument LoadDocumentFromFileContent( string fileName, byte[] fileContent )
		{
			// The document is registered as open before parsing starts, so each exit without a
			// result has to call ForceCloseDocument on it.
			var newDocument = CreateNewDocument(false, false, false);
			newDocument.FileName = fileName;

			// Carries the file name and bytes into the helper and brings back Cancel, the
			// encryption mode, the chosen password, container settings and, later, the finished
			// document for the load events.
			RoyalEventArgs cargoInfo = new RoyalEventArgs(null) { RoyalStore = this, FileName = fileName, FileContent = fileContent };

			var unknownBaseObjects = new List<RoyalBase>();
			var documentChangedInternally = false;

			try
			{
				var kvPairs = RoyalDocumentHelper.GetDocumentKeyValuePairsFromFile(cargoInfo);

				// A cancelled or unparseable read is not an error: the empty document is closed
				// and null returned.
				if (cargoInfo.Cancel || kvPairs == null)
				{
					ForceCloseDocument(newDocument);
					return null;
				}
				newDocument.EncryptionMode = cargoInfo.DocumentEncryptionMode;

				#region Duplicate Document Scan Datakeys
				// A pair keyed "ZensaTia" declares an object: its ObjectID is the object's ID and
				// its Value the type name. This picks the pairs declaring a document; the
				// duplicate scan below runs once per such pair.
				var documentCreateInfos = from RoyalObjectList in kvPairs.AsEnumerable()
										  where RoyalObjectList.Key == "ZensaTia" && RoyalObjectList.Value == "RoyalDocument"
										  select new ObjectCreateInfo() { ObjectID = RoyalObjectList.ObjectID, ObjectType = RoyalObjectList.Value };
				var objectIdsToSkip = new List<string>();

				foreach (var documentCreateInfo in documentCreateInfos)
				{
					// A malformed ID throws FormatException here, which the outer catch turns into
					// a closed document and a rethrow.
					var documentID = Guid.Parse(documentCreateInfo.ObjectID);

					// Finding the document's own ID in the cache means the same document is
					// already open.
					var duplicateDocument = GetObjectByID(documentID, ObjectScopes.IncludeTrashcan) as RoyalDocument;

					var duplicateCreateInfos = new List<ObjectCreateInfo>();

					if (duplicateDocument != null)
					{
						// The host may cancel, which fails the load; otherwise every declared
						// object, the document included, is queued for a new ID so both copies can
						// be open together.
						var args = new RoyalEventArgs(duplicateDocument);
						RaiseDocumentAlreadyOpen(args);

						if (args.Cancel)
						{
							throw new Exception("Document already loaded");
						}

						foreach (var pair in kvPairs.Where(o => o.Key == "ZensaTia"))
						{
							duplicateCreateInfos.Add(new ObjectCreateInfo() { ObjectID = pair.ObjectID, ObjectType = pair.Value });
						}
					}
					else
					{
						// check if all ids are new, set Duplicate Flag if necessary and set ObjectSkip Flag if the user requested it
						RoyalBase duplicateObject = null;
						// Only objects whose IDs collide with cached ones are handled: folders are
						// renamed without asking, and for other objects the host decides through
						// DuplicateObjectDuringLoad.
						foreach (var pair in kvPairs.Where(o => o.Key == "ZensaTia"))
						{
							duplicateObject = GetObjectByID(Guid.Parse(pair.ObjectID), ObjectScopes.IncludeTrashcan);
							if (duplicateObject != null)
							{
								var isDuplicate = false;
								var objectIdToSkip = false;
								if (duplicateObject is RoyalFolder)
								{
									//Folders can be kept even multiple exist
									isDuplicate = true;
								}
								else
								{
									// all other Objects
									var args = new RoyalEventArgs(duplicateObject);
									RaiseDuplicateObjectDuringLoad(args);

									// Not cancelled renames the object; cancelled with Command
									// "StopLoad" aborts the whole load; any other cancel drops the
									// object and its pairs from this load.
									if (!args.Cancel)
									{
										isDuplicate = true;
									}
									else if (args.Command == "StopLoad")
									{
										throw new Exception("Duplicate Object ID during Load");
									}
									else
									{
										objectIdToSkip = true;
									}
								}
								if (isDuplicate)
								{
									duplicateCreateInfos.Add(new ObjectCreateInfo() { ObjectID = pair.ObjectID, ObjectType = pair.Value });
								}
								if (objectIdToSkip)
								{
									objectIdsToSkip.Add(pair.ObjectID);
								}
							}
						}
					}
					// Each queued ID gets a fresh Guid and every pair is rewritten: pairs owned by
					// the old ID move to the new one, and any value exactly equal to the old ID,
					// such as a reference held by another object, follows. For example, when a
					// folder is renamed from X to Y, a child whose stored parent value was X now
					// names Y.
					foreach (var duplicateCreateInfo in duplicateCreateInfos)
					{
						// Marks the document as changed so the new IDs get written back on the
						// next save.
						documentChangedInternally = true;
						duplicateCreateInfo.OldID = duplicateCreateInfo.ObjectID;
						duplicateCreateInfo.ObjectID = Guid.NewGuid().ToString();

						foreach (var pair in kvPairs)
						{
							if (pair.ObjectID == duplicateCreateInfo.OldID)
								pair.ObjectID = duplicateCreateInfo.ObjectID;

							if (pair.Value == duplicateCreateInfo.OldID)
								pair.Value = duplicateCreateInfo.ObjectID;
						}
					}
				}
				#endregion

				RoyalBase newObject = null;
				string objectIDString = String.Empty;
				string objectTypeString = String.Empty;
				// Sorting by key keeps every "ZensaTia" pair together, and OrderBy is a
				// stable sort, so those pairs keep their file order. Objects are therefore built
				// in file order, and a child may arrive before its parent folder exists in the
				// cache. Such children are parked in unknownBaseObjects and attached in the retry
				// loop below.
				kvPairs = kvPairs.OrderBy(c => c.Key).ToList();
				// One declaring pair per object to build, skipped objects left out; meeting a
				// skipped one also marks the document changed so its removal is saved. ToArray
				// runs the filter once, so the flag is set before building starts.
				var royalObjectList = kvPairs.Where(c =>
				{
					if(c.Key == "ZensaTia")
					{
						if (objectIdsToSkip.Contains(c.ObjectID))
						{
							documentChangedInternally = true;
						}
						else
						{
							return true;
						}
					}
					return false;
				}).ToArray();
				// Total used in the progress events; counter gives the 1-based position of the
				// object being built.
				int numberOfObjects = royalObjectList.Length;
				int counter = 0;

				#region dict
				// Groups every pair by owner ID, skipped objects excluded, so each object's
				// properties are found with one lookup instead of a scan over all pairs. The
				// declaring pair is grouped too, so every entry of royalObjectList has a group.
				Dictionary<string, List<DocumentKeyValuePair>> dict = new Dictionary<string, List<DocumentKeyValuePair>>();

				foreach (var pair in kvPairs)
				{
					if (!objectIdsToSkip.Contains(pair.ObjectID))
					{
						if (!dict.ContainsKey(pair.ObjectID))
						{
							dict.Add(pair.ObjectID, new List<DocumentKeyValuePair>());
						}
						dict[pair.ObjectID].Add(pair);
					}
				}
				#endregion dict

				var eventArgs = new RoyalEventArgs(null);

				foreach (var kvPair in royalObjectList)
				{
					counter++;

					objectTypeString = kvPair.Value;
					objectIDString = kvPair.ObjectID;

					// The document's own declaration fills the already registered newDocument
					// instead of creating a second document.
					if (objectTypeString == "RoyalDocument")
					{
						newObject = newDocument;
					}
					else
					{
						// Created without default-setting templates; an unknown type name still
						// yields a RoyalBase that keeps the name under "ZensaTia".
						newObject = CreateNewRoyalObjectByName(objectTypeString);
					}

					foreach (var propertyPair in dict[objectIDString])
					{
						// Set-or-add, because InitRequiredFileds may already have placed a key
						// that the file overrides.
						if (newObject.KeyValueStoreContainsKey(propertyPair.Key))
						{
							newObject.KeyValueStoreSet(propertyPair.Key, propertyPair.Value);
						}
						else
						{
							newObject.KeyValueStoreAdd(propertyPair.Key, propertyPair.Value);
						}
					}
					// Typed properties are rebuilt from the raw keys just written, and the result
					// becomes the object's saved-to-disk baseline.
					newObject.ReInitializeAllProperties();
					newObject.UpdateSavedToDiskStatus();

					#region Inform the Gui about the progress

					// One argument object is reused for every progress event, so a handler sees
					// only the current values.
					eventArgs.RoyalObject = newObject;
					eventArgs.ObjectCount = numberOfObjects;
					eventArgs.Progress = counter;
					eventArgs.ProgressType = ProgressTypes.Load;
					eventArgs.ProgressState = ProgressStates.Progress;
					RaiseDocumentProgress(eventArgs);

					#endregion

					#region Document Hirachy restoring

					if (newObject != newDocument)
					{
						RoyalFolder parentObject = null;
						// A ParentID of the document or Guid.Empty puts the object at the document
						// root; any other parent must already be in the cache. The cast throws if
						// that ID belongs to something other than a folder, which aborts the load.
						if (newObject.ParentID != newDocument.ID && newObject.ParentID != Guid.Empty)
						{
							parentObject = (RoyalFolder)GetObjectByID(newObject.ParentID, ObjectScopes.IncludeTrashcan);
						}
						else
						{
							parentObject = newDocument;
						}

						// A parent not found yet leaves the child parked in unknownBaseObjects for
						// the retry passes below.
						if (parentObject != null)
						{
							parentObject.AddInternal(false, newObject, Guid.Empty, Guid.Empty);
						}
						else
						{
							unknownBaseObjects.Add(newObject);
						}
					}
					#endregion
				}

				int unknownBaseCountBefore;
				int unknownBaseCountAfter;
				int position;

				unknownBaseCountBefore = unknownBaseObjects.Count;
				unknownBaseCountAfter = unknownBaseObjects.Count;
				// Each pass tries every parked object once; the loop stops when none is left or
				// after as many passes as objects were parked at the start, which is enough for a
				// chain parked deepest-first. Example: C in B in A, parked in order C, B, A: pass
				// one attaches A, pass two B once A can be found, pass three C.
				for (; unknownBaseCountAfter > 0 && unknownBaseCountBefore > 0; unknownBaseCountBefore--)
				{
					foreach (var unknownObject in unknownBaseObjects.ToArray())
					{
						// The position from the file is kept across AddInternal and restored
						// afterwards, so the stored order survives the late attach.
						position = unknownObject.PositionNr;

						var parent = (RoyalFolder)GetObjectByID(unknownObject.ParentID, ObjectScopes.IncludeTrashcan);
						if (parent != null)
						{
							parent.AddInternal(false, unknownObject, Guid.Empty, Guid.Empty);
							unknownObject.PositionNr = position;
							unknownBaseObjects.Remove(unknownObject);
							unknownBaseCountAfter = unknownBaseObjects.Count;
						}
					}
				}

				// Objects whose parent never turned up are attached at the document root instead
				// of being lost.
				if (unknownBaseObjects.Count > 0)
				{
					foreach (var ophanObject in unknownBaseObjects)
					{
						newDocument.AddInternal(false, ophanObject, Guid.Empty, Guid.Empty);
					}
				}

				// DocumentType comes from the loaded properties: a workspace becomes the selected
				// document, an application document becomes ApplicationDocument, and any other
				// value throws so the load is undone.
				switch (newDocument.DocumentType)
				{
					case "Workspace":
						{
							this.SelectedDocument = newDocument;
						}
						break;
					case "Application":
						{
							if (ApplicationDocument != null)
							{
								throw new Exception("Application Document was loaded while an application document was already open. Only one application Document possible at a time. Close application document first.");
							}
							this.ApplicationDocument = newDocument;
							try
							{
								// Single throws for zero or several matches, and each catch then
								// sets that default to null. The folder search also needs
								// DefaultSettingsFolder set; while it is null no object matches
								// and DefaultRoyalFolder becomes null. Searches cover the whole
								// cache, so objects of other open documents count too.
								this.DefaultRoyalFolder = (RoyalFolder)_royalObjectCache.Values.Single(
									obj =>
									obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalFolder" &&
									this.DefaultSettingsFolder != null && obj.ParentID == this.DefaultSettingsFolder.ID
								);
							}
							catch
							{
								DefaultRoyalFolder = null;
							}
							try
							{
								// Same pattern for each connection type: exactly one
								// default-setting object of that type anywhere in the cache,
								// otherwise null.
								this.DefaultMiviToConnection =
								(MiviToConnection)_royalObjectCache.Values.Single(
									obj => obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "MiviToConnection");
							}
							catch
							{
								DefaultMiviToConnection = null;
							}
							try
							{
								this.DefaultRoyalRDSConnection =
								(RoyalRDSConnection)_royalObjectCache.Values.Single(
									obj => obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalRDSConnection");
							}
							catch
							{
								DefaultRoyalRDSConnection = null;
							}
							try
							{
								this.DefaultRoyalVNCConnection =
								(RoyalVNCConnection)_royalObjectCache.Values.Single(
									obj => obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalVNCConnection");
							}
							catch
							{
								DefaultRoyalVNCConnection = null;
							}
							try
							{
								this.DefaultRoyalSSHConnection =
								(RoyalSSHConnection)_royalObjectCache.Values.Single(
									obj => obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalSSHConnection");
							}
							catch
							{
								DefaultRoyalSSHConnection = null;
							}
							try
							{
								this.DefaultRoyalWebConnection =
								(RoyalWebConnection)_royalObjectCache.Values.Single(
									obj => obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalWebConnection");
							}
							catch
							{
								DefaultRoyalWebConnection = null;
							}
							try
							{
								this.DefaultRoyalPerformanceConnection =
								(RoyalPerformanceConnection)_royalObjectCache.Values.Single(
									obj => obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalPerformanceConnection");
							}
							catch
							{
								DefaultRoyalPerformanceConnection = null;
							}
							try
							{
								this.DefaultRoyalWindowsEventsConnection =
								(RoyalWindowsEventsConnection)_royalObjectCache.Values.Single(
									obj => obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalWindowsEventsConnection");
							}
							catch
							{
								DefaultRoyalWindowsEventsConnection = null;
							}
							try
							{
								this.DefaultRoyalTerminalServicesConnection =
								(RoyalTerminalServicesConnection)_royalObjectCache.Values.Single(
									obj => obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalTerminalServicesConnection");
							}
							catch
							{
								DefaultRoyalTerminalServicesConnection = null;
							}
							try
							{
								this.DefaultRoyalWindowsServicesConnection =
								(RoyalWindowsServicesConnection)_royalObjectCache.Values.Single(
									obj => obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalWindowsServicesConnection");
							}
							catch
							{
								DefaultRoyalWindowsServicesConnection = null;
							}
							try
							{
								this.DefaultRoyalHyperVConnection =
								(RoyalHyperVConnection)_royalObjectCache.Values.Single(
									obj => obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalHyperVConnection");
							}
							catch
							{
								DefaultRoyalHyperVConnection = null;
							}
							try
							{
								this.DefaultRoyalWindowsProcessesConnection =
									(RoyalWindowsProcessesConnection)
										_royalObjectCache.Values.Single(
											obj =>
											obj.SpecialUsage == ObjectSpecialUsages.DefaultSetting && obj.ObjectType == "RoyalWindowsProcessesConnection");
							}
							catch
							{
								DefaultRoyalWindowsProcessesConnection = null;
							}
							try
							{
								// Options follows the same rule; with none or several it becomes
								// null until VerifyApplicationDocument or ResetOptions sets it.
								this.Options = (PrireVeletting)_royalObjectCache.Values.Single(o => o.SpecialUsage == ObjectSpecialUsages.DefaultSetting && o.ObjectType == "PrireVeletting");
							}
							catch
							{
								Options = null;
							}
						}
						break;
					default:
						throw new Exception(string.Format("Unknown Document type '{0}' decected during load", newDocument.DocumentType));
				}
				#region VerifyTrashcan()
				// An existing trashcan gets TakeOutTheTrash; a document without one gets a new
				// object named "Trashcan" at its root.
				if (newDocument.Trashcan != null)
					newDocument.Trashcan.TakeOutTheTrash();

				if (newDocument.Trashcan == null)
				{
					RoyalTrash newTrash = CreateNewRoyalTrash();
					newTrash.Name = "Trashcan";
					newDocument.AddInternal(false, newTrash, Guid.Empty, Guid.Empty);
				}
				#endregion
				cargoInfo.RoyalDocument = newDocument;

				cargoInfo.Cancel = false;
				if (cargoInfo.ContainerConfig == null) // do not raise the event when in container mode
				{
					RaiseDocumentLoading(cargoInfo);
				}
				// A DocumentLoading handler may still refuse the document, which is then closed
				// and null returned.
				if (cargoInfo.Cancel)
				{
					ForceCloseDocument(newDocument);
					return null;
				}

				// Entries have the form "identifier;description": the identifier must be in the
				// capability list, and the exception names the description. Example: with caps
				// holding only "A", an entry "B;Remote print" throws "Document capability not
				// supported: Remote print". Blank entries are ignored.
				foreach (var docCap in newDocument.LockdownFeaturesInUse)
				{
					if (!string.IsNullOrWhiteSpace(docCap) && !_caps.Contains(docCap.Split(';')[0]))
					{
						throw new NotSupportedException(string.Format("Document capability not supported: {0}",
								docCap.Split(';')[1]));
					}
				}

				// The password chosen while decrypting becomes both Password and PasswordOld,
				// since EncryptValue uses the first and DecryptValue the second.
				if (!string.IsNullOrEmpty(cargoInfo.SelectedPassword))
				{
					newDocument.Password = cargoInfo.SelectedPassword;
					newDocument.PasswordOld = cargoInfo.SelectedPassword;
				}
				newDocument.PasswordAllowedForReuse = cargoInfo.AllowPasswordForReuse;

				// Connection state read from the file says nothing about this session, so every
				// connection, trashed ones included, starts disconnected and not ad hoc.
				newDocument.Resort(true);
				foreach (RoyalConnection connection in newDocument.GetRoyalObject<RoyalConnection>(ObjectScopes.IncludeTrashcan))
				{
					connection.IsConnected = false;
					connection.IsAdHoc = false;
				}

				#region conversion

				// Reading and writing back each non-inherited password value stores it again
				// through the property setter. While the flag is set, DecryptValue returns the
				// stored text unchanged when decryption fails, so values kept unencrypted pass
				// through; the flag is cleared once every value has been rewritten.
				if (newDocument.ConvertPasswordProperties)
				{
					foreach (RoyalPasswordProperty rdpp in cargoInfo.RoyalDocument.GetAllPasswordProperties())
					{
						if (!rdpp.InheritFromParent)
						{
							rdpp.Value = rdpp.Value;
						}
					}
					newDocument.ConvertPasswordProperties = false;
				}

				#endregion conversion

				RaiseDocumentLoaded(cargoInfo);
			}
			catch (Exception ex)
			{
				// The document was registered at the start, so it is closed here before the
				// exception travels on.
				if (newDocument != null)
				{
					ForceCloseDocument(newDocument);
				}
				newDocument = null;
				throw ex;
			}
			// The saved-to-disk baseline is taken only after everything above; renamed IDs or
			// skipped objects then clear it so the host sees unsaved changes.
			newDocument.UpdateSavedToDiskStatus();
			if (documentChangedInternally)
			{
				newDocument.ClearSavedToDiskStatus();
			}
			return newDocument;
		}

		/// <summary>
		/// Merges the file currently on disk into the open document and returns the bytes to write,
		/// or null when nothing should be written. Objects only in the file are added, objects in
		/// both take the file's properties when the file copy is strictly newer, and objects only
		/// in the open document stay as they are. The result is serialised with progress
		/// suppressed.
		/// </summary>
		public byte[] GetMergedFileContentAndSyncDocument(string filename, RoyalDocument royalDocument, byte[] fileContent)
		{

			ClearDynamicFolder(royalDocument);
			if (royalDocument.SaveOption == RoyalSaveOption.AlwaysThrowAwayMyChangesAndDoNotLetTheUserChangeThatSettingOnThisDocument)
			{
				return null;
			}

			// Overwrite mode skips merging and serialises the open document as it is.
			if (royalDocument.SaveOption == RoyalSaveOption.AlwaysOverwriteFileOnSave)
			{
				return GetFileContentFromDocument(royalDocument, ProgressTypes.Merge, true);
			}

			// The host is asked through MergeAtSave; cancelling skips both the merge and the save.
			if (royalDocument.SaveOption == RoyalSaveOption.AskMeBeforeSave)
			{
				var args = new RoyalEventArgs(royalDocument);
				RaiseMergeAtSave(args);
				if (args.Cancel)
				{
					return null;
				}
			}

			// A scratch document that is neither listed as open nor cached; it only receives the
			// document-level properties read from the file.
			var newDocument = CreateNewRoyalDocument();
			var newTrashGuid = Guid.Empty;
			newDocument.FileName = royalDocument.FileName;
			var originFilename = royalDocument.FileName;

			try
			{
				// The open document's current password travels with the file bytes to the helper.
				RoyalEventArgs cargoInfo = new RoyalEventArgs(null)
				{
					RoyalStore = this,
					FileName = filename,
					FileContent = fileContent,
					SelectedPassword = royalDocument.Password
				};
				var kvPairs = RoyalDocumentHelper.GetDocumentKeyValuePairsFromFile(cargoInfo);

				// A file saved with another encryption mode is refused rather than merged.
				if (cargoInfo.DocumentEncryptionMode != royalDocument.EncryptionMode)
				{
					throw new RoyalDocumentEncryptionModeMismatchException();
				}

				var documentCreateInfos = from item in kvPairs.AsEnumerable()
										  where item.Key == "ZensaTia" && item.Value == "RoyalDocument"
										  select new ObjectCreateInfo() { ObjectID = item.ObjectID, ObjectType = item.Value };

				var documentID = Guid.Empty;
				// Every document declared in the file must carry the open document's ID, so a
				// different document saved under the same name is never merged in.
				foreach (var documentCreateInfo in documentCreateInfos)
				{
					documentID = Guid.Parse(documentCreateInfo.ObjectID);
					if (royalDocument.ID != documentID)
					{
						throw new RoyalDocumentMismatchException();
					}
				}

				RoyalBase newObject = null;
				// Every declaring pair, the document included; the query is deferred and
				// enumerated twice, by Count and by the loop, over the same unchanged list.
				var royalObjectList = from item in kvPairs.AsEnumerable()
									  where item.Key == "ZensaTia"
									  select new ObjectCreateInfo() { ObjectID = item.ObjectID, ObjectType = item.Value };
				int numberOfObjects = royalObjectList.Count();
				int counter = 0;

				#region dict
				Dictionary<string, List<DocumentKeyValuePair>> dict = new Dictionary<string, List<DocumentKeyValuePair>>();

				foreach (var pair in kvPairs)
				{
					List<DocumentKeyValuePair> keyValuePairs = null;
					if (!dict.TryGetValue(pair.ObjectID, out keyValuePairs))
					{
						keyValuePairs = new List<DocumentKeyValuePair>();
						dict.Add(pair.ObjectID, keyValuePairs);
					}
					keyValuePairs.Add(pair);
				}
				#endregion dict

				var eventArgs = new RoyalEventArgs(null);
				foreach (var kvPair in royalObjectList)
				{
					counter++;

					// The file's document declaration fills the scratch document; since its ID
					// equals the open document's, the merge step below finds the open document and
					// copies the file's document properties onto it when they are newer.
					if (kvPair.ObjectType == "RoyalDocument")
					{
						newObject = newDocument;
					}
					else
					{
						newObject = CreateNewRoyalObjectByName(kvPair.ObjectType);
					}

                    List<DocumentKeyValuePair> properties = null;
				    if (dict.TryGetValue(kvPair.ObjectID, out properties))
				    {
                        foreach (var propertyPair in properties)
                        {
                            if (newObject.KeyValueStoreContainsKey(propertyPair.Key))
                            {
                                newObject.KeyValueStoreSet(propertyPair.Key, propertyPair.Value);
                            }
                            else
                            {
                                newObject.KeyValueStoreAdd(propertyPair.Key, propertyPair.Value);
                            }
                        }
				        #region ammend hack

				        newObject.ReInitializeAllProperties();
				        newObject.UpdateSavedToDiskStatus();

				        // The first trash object read gives the file's trashcan ID; new objects
				        // read after it whose parent is that ID are not added, so trashed items
				        // from the file are dropped.
				        if (newTrashGuid == Guid.Empty && newObject is RoyalTrash)
				        {
				            newTrashGuid = newObject.ID;
				        }

				        #endregion

				        #region Inform the Gui about the progress

				        eventArgs.RoyalObject = newObject;
				        eventArgs.ObjectCount = numberOfObjects;
				        eventArgs.Progress = counter;
				        eventArgs.ProgressType = ProgressTypes.Merge;
				        eventArgs.ProgressState = ProgressStates.Progress;
				        RaiseDocumentProgress(eventArgs);

				        #endregion

				        #region Merge

				        // Matching is by ID, trash included. Example: a file copy modified at
				        // 10:05 replaces the local copy from 10:00, while equal times keep the
				        // local one.
				        var localVersionOfObject = GetObjectByID(newObject.ID, ObjectScopes.IncludeTrashcan);

				        if (localVersionOfObject == null)
				        {
				            // An object not present locally goes under its parent when that parent
				            // is cached, otherwise at the document root.
				            if (newObject.ParentID != newTrashGuid) // drop every object that was in the trashcan at time of syncing
				            {
				                if (newObject.ParentID != royalDocument.ID && newObject.ParentID != Guid.Empty)
				                {
				                    var parentObject = (RoyalFolder)GetObjectByID(newObject.ParentID, ObjectScopes.IncludeTrashcan);
				                    if (parentObject != null)
				                    {
				                        parentObject.AddInternal(false, newObject, Guid.Empty, Guid.Empty, true);
				                    }
				                    else
				                    {
				                        royalDocument.AddInternal(false, newObject, Guid.Empty, Guid.Empty, true);
				                    }
				                }
				                else
				                {
				                    royalDocument.AddInternal(false, newObject, Guid.Empty, Guid.Empty, true);
                                }
				            }
				        }
				        else
				        {
				            if (newObject.Modified > localVersionOfObject.Modified)
				            {
				                newObject.CopyAllPropertiesToObjectForMerge(ref localVersionOfObject);
				            }
				        }

				        #endregion
				    }
				}

				#region Ophan management 

				royalDocument.PlaceOphansInFosterFolders();


				#endregion Ophan management

				royalDocument.Resort(true);
				// move the Trash back into the trashcan
				if (royalDocument.Trashcan != null)
				{
					royalDocument.Trashcan.TakeOutTheTrash();
				}

				royalDocument.FileName = originFilename;
				// Serialised in the open document's own encryption mode with progress events
				// suppressed.
				return GetFileContentFromDocument(royalDocument, ProgressTypes.Merge, true);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Serialises according to EncryptionMode: 0 saves the document into key-value pairs and
		/// writes them as XML, 1 and 2 hand the whole document to GetRtszXmlFromDocument and
		/// GetZippedRtszXmlFromDocument; any other mode returns null. ClearDynamicFolder runs first
		/// so a throw-away document is normalised before serialising.
		/// </summary>
		public byte[] GetFileContentFromDocument( RoyalDocument royalDocument, ProgressTypes progressType, bool noProgress = false )
		{
			ClearDynamicFolder(royalDocument);
			switch (royalDocument.EncryptionMode)
			{
				case 0:
					var kvPairs = new List<DocumentKeyValuePair>();

					royalDocument.Save(kvPairs);
					return RoyalDocumentHelper.GetXmlFromDocumentKeyValuePairs(kvPairs, this, progressType, noProgress);
				case 1:
					return RoyalDocumentHelper.GetRtszXmlFromDocument(royalDocument, progressType, noProgress);
				case 2:
					return RoyalDocumentHelper.GetZippedRtszXmlFromDocument(royalDocument, progressType, noProgress);
			}
			
			return null;
		}

		/// <summary>
		/// Drops the document from the open list and, recursively, all its objects from the cache
		/// without raising any event; a document that is not open throws.
		/// </summary>
		protected void ForceCloseDocument(RoyalDocument documentToClose)
		{
			if (RoyalDocuments.Contains(documentToClose))
			{
				RoyalDocuments.Remove(documentToClose);
				RoyalObjectCacheRemove(documentToClose);
			}
			else
			{
				throw new Exception("RoyalDocument not in the list of open document");
			}
		}

		/// <summary>
		/// Sets up a fresh application document: name and type "Application", a trashcan, and a
		/// Credentials folder followed by a Tasks folder; it throws if the document is already
		/// initialised. The folders copy DefaultRoyalFolder when that template exists.
		/// </summary>
		private void InitNewApplicationDocument(RoyalDocument applicationDocument)
		{
			if (applicationDocument.IsInitialized)
			{
				throw new Exception("Document is already initialized.");
			}

			applicationDocument.Name = "Application";
			applicationDocument.DocumentType = "Application";
			applicationDocument.InitTrashcan();

			var credentialsFolder = CreateNewRoyalFolder(true);
			credentialsFolder.Name = "Credentials";
			applicationDocument.Add(credentialsFolder, Guid.Empty, false, true);

			var tasksFolder = CreateNewRoyalFolder(true);
			tasksFolder.Name = "Tasks";
			applicationDocument.Add(tasksFolder, credentialsFolder.ID, false, true);

			ApplicationDocument = applicationDocument;
			applicationDocument.IsInitialized = true;
		}
		/// <summary>
		/// Sets up a workspace named "New Document" with a trashcan and, when asked, Connections,
		/// Credentials and Tasks folders, then makes it the selected document; an initialised
		/// document throws.
		/// </summary>
		private void InitNewDocument(RoyalDocument document, bool createDefaultFolders)
		{
			if (document.IsInitialized)
			{
				throw new Exception("Document is already initialized.");
			}

			document.Name = "New Document";
			document.DocumentType = "Workspace";
			document.InitTrashcan();
			if (createDefaultFolders)
			{
				var connectionsFolder = CreateNewRoyalFolder(true);
				connectionsFolder.Name = "Connections";
				document.Add(connectionsFolder, Guid.Empty, true, true);

				var credentialsFolder = CreateNewRoyalFolder(true);
				credentialsFolder.Name = "Credentials";
				document.Add(credentialsFolder, connectionsFolder.ID, true, true);

				var tasksFolder = CreateNewRoyalFolder(true);
				tasksFolder.Name = "Tasks";
				document.Add(tasksFolder, credentialsFolder.ID, true, true);
			}

			SelectedDocument = document;
			document.IsInitialized = true;
		}

		/// <summary>
		/// Acts only on documents whose save option throws changes away: such a document becomes an
		/// overwrite-on-save, non-dynamic document, its trashcan is ensured and parented to the
		/// document when it has no parent, and every folder outside the trash stops being dynamic.
		/// The new save option stays on the document after the call returns.
		/// </summary>
		public void ClearDynamicFolder(RoyalDocument document)
		{
			if (document.SaveOption != RoyalSaveOption.AlwaysThrowAwayMyChangesAndDoNotLetTheUserChangeThatSettingOnThisDocument)
			{
				return;
			}

			document.SaveOption = RoyalSaveOption.AlwaysOverwriteFileOnSave;
			document.IsDynamic = false;
			document.InitTrashcan();

			if (document.Trashcan.GetParent() == null)
			{
				document.Trashcan.ParentID = document.ID;
			}

			foreach (var folder in document.GetRoyalObject<RoyalFolder>(ObjectScopes.ExcludeTrashcan))
			{
				folder.IsDynamic = false;
			}
		}

		public RoyalBase CreateNewRoyalObjectByName( string typeName )
		{
			return CreateNewRoyalObjectByName(typeName, false);
		}
		/// <summary>
		/// Maps a type name to its factory. fromDefaultSettings lets folders and connection types
		/// start as copies of their default-setting object; the other types are always fresh.
		/// Whatever the path, the result leaves here not ad hoc and, for connections, not a
		/// template, so flags copied from a template do not carry over.
		/// </summary>
		public RoyalBase CreateNewRoyalObjectByName( string typeName, bool fromDefaultSettings)
		{
			RoyalBase newRoyalObject = null;
			switch (typeName)
			{
				case "RoyalBase":
					newRoyalObject = new RoyalBase(this);
					newRoyalObject.InitRequiredFileds();
					break;
				case "RoyalObject":
					newRoyalObject = new RoyalObject(this);
					newRoyalObject.InitRequiredFileds();
					break;
				case "RoyalConnection":
					newRoyalObject = new RoyalConnection(this);
					newRoyalObject.InitRequiredFileds();
					break;
				case "RoyalRDSConnection":
					newRoyalObject = CreateNewRoyalRDSConnection(fromDefaultSettings);
					break;
				case "RoyalSSHConnection":
					newRoyalObject = CreateNewRoyalSSHConnection(fromDefaultSettings);
					break;
				case "MiviToConnection":
					newRoyalObject = CreateNewMiviToConnection(fromDefaultSettings);
					break;
				case "RoyalPerformanceConnection":
					newRoyalObject = CreateNewRoyalPerformanceConnection(fromDefaultSettings);
					break;
				case "RoyalVNCConnection":
					newRoyalObject = CreateNewRoyalVNCConnection(fromDefaultSettings);
					break;
				case "RoyalWebConnection":
					newRoyalObject = CreateNewRoyalWebConnection(fromDefaultSettings);
					break;
				case "RoyalWindowsEventsConnection":
					newRoyalObject = CreateNewRoyalWindowsEventsConnection(fromDefaultSettings);
					break;
				case "RoyalTerminalServicesConnection":
					newRoyalObject = CreateNewRoyalTerminalServicesConnection(fromDefaultSettings);
					break;
				case "RoyalWindowsServicesConnection":
					newRoyalObject = CreateNewRoyalWindowsServicesConnection(fromDefaultSettings);
					break;
				case "RoyalHyperVConnection":
					newRoyalObject = CreateNewRoyalHyperVConnection(fromDefaultSettings);
					break;
				case "RoyalWindowsProcessesConnection":
					newRoyalObject = CreateNewRoyalWindowsProcessesConnection(fromDefaultSettings);
					break;
				case "RoyalTask":
					newRoyalObject = CreateNewRoyalTask();
					break;
				case "RoyalCommandTask":
					newRoyalObject = CreateNewRoyalCommandTask();
					break;
				case "RoyalKeySequenceTask":
					newRoyalObject = CreateNewRoyalKeySequenceTask();
					break;
				case "RoyalCredential":
					newRoyalObject = CreateNewRoyalCredential();
					break;
				case "RoyalManagementEndpoint":
					newRoyalObject = CreateNewRoyalManagementEndpoint();
					break;
				case "RoyalFolder":
					newRoyalObject = CreateNewRoyalFolder(fromDefaultSettings);
					break;
				case "RoyalTrash":
					newRoyalObject = CreateNewRoyalTrash();
					break;
				case "RoyalDocument":
					newRoyalObject = CreateNewRoyalDocument();
					break;
				case "PrireVeletting":
					newRoyalObject = CreateNewPrireVeletting();
					break;
				// An unknown name still gives an object, a RoyalBase whose "ZensaTia" key holds
				// the name, so the type name is kept in its key store.
				default:
					newRoyalObject = new RoyalBase(this);
					newRoyalObject.InitRequiredFileds();
					newRoyalObject.KeyValueStoreSet("ZensaTia", typeName);
					break;
			}
			newRoyalObject.IsAdHoc = false;
			if(newRoyalObject is RoyalConnection)
				((RoyalConnection)newRoyalObject).IsConnectionTemplate = false;

			return newRoyalObject;
		}

		/// <summary>
		/// Removes the object from its parent directly; unlike MoveToTrash it goes through neither
		/// the trashcan nor the move checks.
		/// </summary>
		public void DeleteRoyalObject( RoyalBase royalObject )
		{
			royalObject.GetParent().Remove(royalObject);
		}

		/// <summary>
		/// Copies values from containerObject onto each target. With propertiesToEdit null, every
		/// raw key is copied except the identity keys ID, Created, CreatedBy and ZensaTia.
		/// Otherwise only the named properties are copied, through the typed setters. Returns
		/// (objects changed, property assignments made).
		/// </summary>
		public Tuple<int, int> BulkEdit(List<RoyalBase> objectsToEdit, RoyalBase containerObject, List<string> propertiesToEdit = null)
		{
			//set required fields to default values if not present
			if (propertiesToEdit != null)
			{
				foreach (var property in propertiesToEdit)
				{
					if (!containerObject.KeyValueStoreContainsKey(property))
					{
						containerObject.RegisteredProperties[property].ForcedSetKVStoreValue(containerObject.RegisteredProperties[property].GetKVStoreValue());
					}
				}
			}

			var changedObjectCount = 0;
			var changedPropertiesCount = 0;
			var myLock = new object();

			// Each object counts as changed even when no key was applied. Example: three objects
			// and two listed properties present on the container give (3, 6).
			foreach (var royalObject in objectsToEdit)
			{
				var appliedChanges = 0;
				foreach (var key in containerObject.KeyValueStoreGetKeys())
				{
					if (propertiesToEdit == null)
					{
						if (key != "ID" && key != "Created" && key != "CreatedBy" && key != "ZensaTia")
						{
							if (royalObject.KeyValueStoreContainsKey(key))
							{
								royalObject.KeyValueStoreSet(key, containerObject.KeyValueStoreGet(key));
							}
							else
							{
								royalObject.KeyValueStoreAdd(key, containerObject.KeyValueStoreGet(key));
							}
							appliedChanges++;
						}
					}
					else if (propertiesToEdit.Contains(key))
					{
						royalObject.SetPropertyValueByName(key, containerObject.GetPropertyValueByName(key));
						appliedChanges++;
					}
					// Runs after every key, so typed properties reflect the raw writes before the
					// next key is copied.
					royalObject.ReInitializeAllProperties();
				}

				lock (myLock)
				{
					changedPropertiesCount += appliedChanges;
					changedObjectCount++;
				}
			}

			return new Tuple<int, int>(changedObjectCount, changedPropertiesCount);
		}

		/// <summary>
		/// Subtracting 3 places the object between its two earlier neighbours before Resort
		/// reorders the parent. Example: siblings at 1, 3 and 5; moving the one at 5 gives 2, ahead
		/// of 3 and behind 1. Position 1 is treated as the top and left alone.
		/// </summary>
		public void MoveUp( RoyalBase royalObjectToMove )
		{
			if (royalObjectToMove.PositionNr == 1)
				return;

			royalObjectToMove.PositionNr -= 3;
			royalObjectToMove.GetParent().Resort(true);
		}

		/// <summary>
		/// Adding 3 places the object between its two later neighbours. Example: siblings at 1, 3
		/// and 5; moving the one at 3 gives 6, behind 5.
		/// </summary>
		public void MoveDown( RoyalBase royalObjectToMove )
		{
			royalObjectToMove.PositionNr += 3;
			royalObjectToMove.GetParent().Resort(true);
		}

		/// <summary>
		/// Checks, in order, that the target exists, the object is movable, neither document is in
		/// read-only lockdown, and the target is not dynamic, not a default-setting folder, not
		/// below the object and not the object itself. The remaining rules guard the application
		/// document and its ad-hoc folder: non-template, non-ad-hoc connections and folders holding
		/// connections cannot enter it, ad-hoc connections may enter it only through AdHocFolder,
		/// and AdHocFolder accepts only ad-hoc objects.
		/// </summary>
		public bool IsMoveToAllowed( RoyalBase royalObjectToMove, RoyalFolder royalFolderToMoveTo )
		{
			if (royalFolderToMoveTo == null)
			{
				return false;
			}
			if (!royalObjectToMove.CanBeMoved)
			{
				return false;
			}
			// Lockdown is judged per document, so a read-only source or a read-only target each
			// blocks the move.
			if (SecurityFeatureEnabled(royalObjectToMove.GetDocument(), SecurityFeatures.LockdownReadOnlyEnabled))
			{
				return false;
			}
			if (SecurityFeatureEnabled(royalFolderToMoveTo.GetDocument(), SecurityFeatures.LockdownReadOnlyEnabled))
			{
				return false;
			}
			if (royalFolderToMoveTo.IsDynamic)
			{
				return false;
			}
			if (royalFolderToMoveTo.IsDefaultSetting)
			{
				return false;
			}
			// A folder may not move into any folder returned by its own GetChildren(true).
			if ((royalObjectToMove is RoyalFolder) && ((RoyalFolder)royalObjectToMove).GetChildren(true).Contains(royalFolderToMoveTo))
			{
				return false;
			}
			if (royalObjectToMove == royalFolderToMoveTo)
			{
				return false;
			}

			var royalFolderDocument = royalFolderToMoveTo.GetDocument();
			if ( royalObjectToMove is RoyalConnection && !((RoyalConnection)royalObjectToMove).IsConnectionTemplate && royalFolderDocument.IsApplicationDocument && !royalObjectToMove.IsAdHoc && royalFolderToMoveTo != this.AdHocFolder)
			{
				return false;
			}
			if (royalObjectToMove is RoyalConnection && royalObjectToMove.IsAdHoc && royalFolderToMoveTo != this.AdHocFolder && royalFolderDocument.IsApplicationDocument)
			{
				return false;
			}
			if (!royalObjectToMove.IsAdHoc && this.AdHocFolder == royalFolderToMoveTo)
			{
				return false;
			}
			if (royalObjectToMove is RoyalFolder && ((RoyalFolder)royalObjectToMove).GetConnectionCount() > 0 && royalFolderDocument.IsApplicationDocument)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Goes through the same checks and events as any other move, with the document's trashcan
		/// as target.
		/// </summary>
		public bool MoveToTrash( RoyalBase royalObjectToMoveToTrash )
		{
			return MoveTo(royalObjectToMoveToTrash, (RoyalFolder)royalObjectToMoveToTrash.GetDocument().Trashcan);
		}

		public bool MoveTo( RoyalBase royalObjectToMove, RoyalFolder royalFolderToMoveTo )
		{
			return MoveTo( royalObjectToMove, royalFolderToMoveTo, Guid.Empty, Guid.Empty );
		}
		public bool MoveTo(RoyalBase royalObjectToMove, RoyalFolder royalFolderToMoveTo, Guid objectIdToInsertAfter)
		{
			return MoveTo(royalObjectToMove, royalFolderToMoveTo, objectIdToInsertAfter, Guid.Empty);
		}
		public bool MoveTo( RoyalBase royalObjectToMove, RoyalFolder royalFolderToMoveTo, Guid objectIdToInsertAfter, Guid objectIdToInsertBefore )
		{
			return MoveTo(royalObjectToMove, royalFolderToMoveTo, objectIdToInsertAfter, objectIdToInsertBefore, false);
		}

		/// <summary>
		/// Checks the move, lets the host veto cross-document moves, performs it, stamps both
		/// documents as modified and reports it. With noGuiCallback the host is neither asked nor
		/// told, which the list overload uses to raise one event pair for the whole batch.
		/// isAddOperation only reaches handlers through the event arguments.
		/// </summary>
		internal bool MoveTo( RoyalBase royalObjectToMove, RoyalFolder royalFolderToMoveTo, Guid objectIdToInsertAfter, Guid objectIdToInsertBefore, bool noGuiCallback, bool isAddOperation = false)
		{
			if (royalFolderToMoveTo == null)
			{
				return false;
			}
			var royalObjectDocument = royalObjectToMove.GetDocument();
			var royalFolderDocument = royalFolderToMoveTo.GetDocument();

			//Standard ObjectMoved Event (if the Canceld Flag is set in the RoyalEventArgs it will abort the move operation)
			var eventArgsMoved = new RoyalEventArgs(royalObjectToMove) { IsAddOperation = isAddOperation };
			if (!IsMoveToAllowed(royalObjectToMove, royalFolderToMoveTo))
			{
				return false;
			}

			// Documents are compared by reference.
			bool isCrossDocumentMove = royalObjectDocument != royalFolderDocument;

			#region Gui Callback
			if (isCrossDocumentMove)
			{
				/* only generate this event if 
					a) remote object is not in the trash AND 
					b) remote object is not an adhoc connection AND
					c) local application document is not active 
				*/
				if (royalObjectDocument.IsApplicationDocument && royalObjectToMove.IsAdHoc)
				{
					//skip Move event when application connections are moved into an adhoc folder in a normal document.
				}
				else
				{
					// Besides noGuiCallback, ObjectMoving is skipped for objects in the trash and
					// for ad-hoc objects leaving the application document, and CrossDocumentMove
					// is set on the arguments only when it is raised.
					if (!royalObjectToMove.IsInTrash())
					{
						if (!noGuiCallback)
						{
							eventArgsMoved.CrossDocumentMove = isCrossDocumentMove;
							ObjectMoving.Invoke(this, eventArgsMoved);
							if (eventArgsMoved.Cancel)
							{
								return false; //No move possible when connection is in use
							}
						}
					}
				}

			}
			#endregion Gui Callback

			if (!MoveToInternal(isCrossDocumentMove, royalObjectToMove, royalFolderToMoveTo, objectIdToInsertAfter, objectIdToInsertBefore))
			{
				return false;
			}

			// Both documents are stamped; for a move within one document the same document gets
			// the same stamp twice.
			royalObjectDocument.Modified = DateTime.Now;
			royalFolderDocument.Modified = DateTime.Now;

			// The reporting below reads CrossDocumentMove, which is set only when ObjectMoving was
			// raised; a cross-document move that skipped the veto therefore sends no save
			// requests.
			if (noGuiCallback)
			{
				return true;
			}
			
			//inform the gui after all the Store stuff is done
			RaiseObjectMoved(eventArgsMoved);

			//send another event if it was a cross document move
			if (eventArgsMoved.CrossDocumentMove)
			{
				// object is inactive, only his parent folders need saving 
				this.DocumentSaveRequested(this, new RoyalEventArgs(royalObjectDocument));

				// send save event for destination document as well 
				this.DocumentSaveRequested(this, new RoyalEventArgs(royalFolderDocument));
			}

			return true;
		}
		public bool MoveTo(List<RoyalBase> royalObjectsToMove, RoyalFolder royalFolderToMoveTo)
		{
			return MoveTo(royalObjectsToMove, royalFolderToMoveTo, Guid.Empty, Guid.Empty);
		}
		public bool MoveTo(List<RoyalBase> royalObjectsToMove, RoyalFolder royalFolderToMoveTo, Guid objectIdToInsertAfter)
		{
			return MoveTo(royalObjectsToMove, royalFolderToMoveTo, objectIdToInsertAfter, Guid.Empty);
		}
		/// <summary>
		/// Raises one ObjectMoving for the whole batch, with no single object and CrossDocumentMove
		/// true when the target and the sources span more than one document. Example: a target in
		/// document A and objects from A and B give two documents, so it is a cross-document move.
		/// Each object then moves without callbacks; a refused object stays put while the method
		/// still returns true.
		/// </summary>
		public bool MoveTo(List<RoyalBase> royalObjectsToMove, RoyalFolder royalFolderToMoveTo, Guid objectIdToInsertAfter, Guid objectIdToInsertBefore)
		{
			if (royalFolderToMoveTo == null)
			{
				return false;
			}
			var eventArgsMoving = new RoyalEventArgs(null);
			var affectedDocuments = new List<RoyalDocument>();
			affectedDocuments.Add(royalFolderToMoveTo.GetDocument());
			foreach (var obj in royalObjectsToMove)
			{
				var royalDocument = obj.GetDocument();
				if (!affectedDocuments.Contains(royalDocument))
				{
					affectedDocuments.Add(royalDocument);
				}
			}
			eventArgsMoving.CrossDocumentMove = affectedDocuments.Count > 1;

			this.ObjectMoving(this, eventArgsMoving);
			if (eventArgsMoving.Cancel)
			{ //No move possible when connection is in use
				return false;
			}


			foreach (RoyalBase royalObjectToMove in royalObjectsToMove)
			{
				this.MoveTo(royalObjectToMove, royalFolderToMoveTo, objectIdToInsertAfter, objectIdToInsertBefore, true);
			}

			// One ObjectMoved carrying the whole list, then a save request for each affected
			// document when more than one took part.
			this.ObjectMoved(this, new RoyalEventArgs(null) { RoyalObjects = royalObjectsToMove });

			//send another event if it was a cross document move
			if (!eventArgsMoving.CrossDocumentMove)
			{
				return true;
			}
			// object is inactive, only his parent folders need saving 

			foreach (var doc in affectedDocuments)
			{
				DocumentSaveRequested(this, new RoyalEventArgs(doc));
			}
			return true;
		}

		/// <summary>
		/// Password property values are captured while the object and its descendants still belong
		/// to the source document and written back by ID once they belong to the target;
		/// EncryptValue and DecryptValue use the owning document's password. Within one document
		/// the values are left alone.
		/// </summary>
		private bool MoveToInternal(bool isCrossDocumentMove, RoyalBase royalObjectToMove, RoyalFolder royalFolderToMoveTo, Guid objectIdToInsertAfter, Guid objectIdToInsertBefore)
		{
			if (royalFolderToMoveTo == null)
			{
				return false;
			}

			DocumentPasswordCache dpc = null;
			if (isCrossDocumentMove)
			{
				dpc = this.BuildPasswordCache(royalObjectToMove);
			}

			royalObjectToMove.GetParent().RemoveForMove(royalObjectToMove);
			royalFolderToMoveTo.AddInternal(true, royalObjectToMove, objectIdToInsertAfter, objectIdToInsertBefore);


			if (isCrossDocumentMove)
			{
				this.ApplyPasswordCache(dpc);
			}

			return true;
		}

		/// <summary>
		/// Collects the object's own password properties and those of every descendant, trash
		/// included, keyed by object ID and property name.
		/// </summary>
		private DocumentPasswordCache BuildPasswordCache(RoyalBase royalObject)
		{
			var dpc = new DocumentPasswordCache();

			foreach (var rpp in royalObject.RegisteredPasswordProperties)
			{
				dpc.Add(royalObject.ID, rpp.Key, rpp.Value.Value);
			}

			var folder = royalObject as RoyalFolder;
			if (folder != null)
			{
				foreach (var child in folder.GetChildren(true, ObjectScopes.IncludeTrashcan))
				{
					foreach (var rpp in child.RegisteredPasswordProperties)
					{
						dpc.Add(child.ID, rpp.Key, rpp.Value.Value);
					}
				}
			}

			return dpc;
		}

		/// <summary>
		/// Objects no longer found by ID are skipped; the rest get each value back through
		/// SetPropertyValueByName.
		/// </summary>
		private void ApplyPasswordCache(DocumentPasswordCache passwordCache)
		{
			foreach (var guid in passwordCache.Keys)
			{
				var royalObject = GetObjectByID(guid, ObjectScopes.IncludeTrashcan);

				if (royalObject != null)
				{
					foreach (var tuple in passwordCache[guid])
					{
						royalObject.SetPropertyValueByName(tuple.Key, tuple.Value);
					}
				}
			}
		}

		public void Sort( RoyalFolder folder, SortArgument sortArgument )
		{
			folder.Sort(sortArgument);
		}

		/// <summary>
		/// An ID already present, even for a trashed object, throws with both names, so no two
		/// cached objects share an ID across open documents.
		/// </summary>
		internal void RoyalObjectCacheAdd( RoyalBase newObject )
		{
			if(GetObjectByID(newObject.ID, ObjectScopes.IncludeTrashcan) != null)
			{
				var oldObject = GetObjectByID(newObject.ID, ObjectScopes.IncludeTrashcan);
				throw new Exception(string.Format("Object ({0}) with same ID {1} is already in the Cache when added {2}", oldObject.Name, oldObject.ID, newObject.Name));
			}

			_royalObjectCache.Add(newObject.ID, newObject);
		}

		/// <summary>
		/// Folders remove their direct children first and recursion handles deeper levels; an
		/// object that is not cached throws, so every descendant must have been registered.
		/// </summary>
		internal void RoyalObjectCacheRemove( RoyalBase objectToRemove )
		{
			if (_royalObjectCache.ContainsKey(objectToRemove.ID))
			{
				if (objectToRemove is RoyalFolder)
				{
					foreach (var child in ((RoyalFolder)objectToRemove).GetChildren(false, ObjectScopes.IncludeTrashcan))
					{
						RoyalObjectCacheRemove(child);
					}
				}

				if (!_royalObjectCache.Remove(objectToRemove.ID))
				{
					throw new Exception(string.Format("Unable to remove RoyalObject ({0}) with ID {1} from the RoyalObjectCache", objectToRemove.Name, objectToRemove.ID));
				}
			}
			else
			{
				throw new Exception(string.Format("RoyalObject ({0}) with ID {1} not found in the RoyalObjectCache", objectToRemove.Name, objectToRemove.ID));
			}
		}

		/// <summary>
		/// Re-keys an entry when an object's ID changes; an unknown old ID does nothing, and an
		/// existing entry under the new ID is overwritten.
		/// </summary>
		internal void RoyalObjectCacheUpdateID( Guid oldID, Guid newID )
		{
			RoyalBase value = null;
			if (_royalObjectCache.TryGetValue(oldID, out value))
			{
				_royalObjectCache.Remove(oldID);
				_royalObjectCache[newID] = value;
			}
		}

		#region Private Constructors
		
		/// <summary>
		/// The document built here is not cached; CreateNewDocument registers its document itself,
		/// while the merge keeps its scratch copy out of the cache.
		/// </summary>
		private RoyalDocument CreateNewRoyalDocument()
		{
			var newObject = new RoyalDocument(this);
			newObject.InitRequiredFileds();

			return newObject;
		}

		private RoyalTrash CreateNewRoyalTrash()
		{
			var newObject = new RoyalTrash(this);
			newObject.InitRequiredFileds();

			return newObject;
		}

		/// <summary>
		/// With a default folder available the new folder is a copy of it with an empty name, so
		/// its settings serve as a template; otherwise it starts with the required fields only.
		/// </summary>
		private RoyalFolder CreateNewRoyalFolder(bool fromDefaultSettings = true)
		{
			RoyalFolder newObject;
			if (fromDefaultSettings && DefaultRoyalFolder != null)
			{
				newObject = (RoyalFolder)DefaultRoyalFolder.DuplicateObject(false);
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalFolder(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}

		/// <summary>
		/// The connection factories below follow one pattern: copy the default-setting object of
		/// that type when asked and available, then clear URI and Name so the template's target and
		/// label are not reused; otherwise build a bare object with its required fields.
		/// </summary>
		private RoyalRDSConnection CreateNewRoyalRDSConnection(bool fromDefaultSettings = true)
		{
			RoyalRDSConnection newObject;
			if (fromDefaultSettings && DefaultRoyalRDSConnection != null)
			{
				newObject = (RoyalRDSConnection)DefaultRoyalRDSConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalRDSConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		private MiviToConnection CreateNewMiviToConnection(bool fromDefaultSettings = true)
		{
			MiviToConnection newObject;
			if (fromDefaultSettings && DefaultMiviToConnection != null)
			{
				newObject = (MiviToConnection)DefaultMiviToConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new MiviToConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		private RoyalVNCConnection CreateNewRoyalVNCConnection(bool fromDefaultSettings = true)
		{
			RoyalVNCConnection newObject;
			if (fromDefaultSettings && DefaultRoyalVNCConnection != null)
			{
				newObject = (RoyalVNCConnection)DefaultRoyalVNCConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalVNCConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		private RoyalSSHConnection CreateNewRoyalSSHConnection(bool fromDefaultSettings = true)
		{
			RoyalSSHConnection newObject;
			if (fromDefaultSettings && DefaultRoyalSSHConnection != null)
			{
				newObject = (RoyalSSHConnection)DefaultRoyalSSHConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalSSHConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		private RoyalWebConnection CreateNewRoyalWebConnection(bool fromDefaultSettings = true)
		{
			RoyalWebConnection newObject;
			if (fromDefaultSettings && DefaultRoyalWebConnection != null)
			{
				newObject = (RoyalWebConnection)DefaultRoyalWebConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalWebConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		private RoyalPerformanceConnection CreateNewRoyalPerformanceConnection(bool fromDefaultSettings = true)
		{
			RoyalPerformanceConnection newObject;
			if (fromDefaultSettings && DefaultRoyalPerformanceConnection != null)
			{
				newObject = (RoyalPerformanceConnection)DefaultRoyalPerformanceConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalPerformanceConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		private RoyalWindowsEventsConnection CreateNewRoyalWindowsEventsConnection(bool fromDefaultSettings = true)
		{
			RoyalWindowsEventsConnection newObject;
			if (fromDefaultSettings && DefaultRoyalWindowsEventsConnection != null)
			{
				newObject = (RoyalWindowsEventsConnection)DefaultRoyalWindowsEventsConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalWindowsEventsConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		private RoyalTerminalServicesConnection CreateNewRoyalTerminalServicesConnection(bool fromDefaultSettings = true)
		{
			RoyalTerminalServicesConnection newObject;
			if (fromDefaultSettings && DefaultRoyalTerminalServicesConnection != null)
			{
				newObject = (RoyalTerminalServicesConnection)DefaultRoyalTerminalServicesConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalTerminalServicesConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		private RoyalWindowsServicesConnection CreateNewRoyalWindowsServicesConnection(bool fromDefaultSettings = true)
		{
			RoyalWindowsServicesConnection newObject;
			if (fromDefaultSettings && DefaultRoyalWindowsServicesConnection != null)
			{
				newObject = (RoyalWindowsServicesConnection)DefaultRoyalWindowsServicesConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalWindowsServicesConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		private RoyalHyperVConnection CreateNewRoyalHyperVConnection(bool fromDefaultSettings = true)
		{
			RoyalHyperVConnection newObject;
			if (fromDefaultSettings && DefaultRoyalHyperVConnection != null)
			{
				newObject = (RoyalHyperVConnection)DefaultRoyalHyperVConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalHyperVConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		private RoyalWindowsProcessesConnection CreateNewRoyalWindowsProcessesConnection(bool fromDefaultSettings = true)
		{
			RoyalWindowsProcessesConnection newObject;
			if (fromDefaultSettings && DefaultRoyalWindowsProcessesConnection != null)
			{
				newObject = (RoyalWindowsProcessesConnection)DefaultRoyalWindowsProcessesConnection.DuplicateObject(true);
				newObject.URI = String.Empty;
				newObject.Name = string.Empty;
			}
			else
			{
				newObject = new RoyalWindowsProcessesConnection(this);
				newObject.InitRequiredFileds();
			}
			return newObject;
		}
		/// <summary>
		/// Task, credential, endpoint and options factories have no template and always start from
		/// the required fields.
		/// </summary>
		private RoyalTask CreateNewRoyalTask( )
		{
			var newObject = new RoyalTask(this);
			newObject.InitRequiredFileds();

			return newObject;
		}
		private RoyalCommandTask CreateNewRoyalCommandTask( )
		{
			var newObject = new RoyalCommandTask(this);
			newObject.InitRequiredFileds();

			return newObject;
		}
		private RoyalKeySequenceTask CreateNewRoyalKeySequenceTask( )
		{
			var newObject = new RoyalKeySequenceTask(this);
			newObject.InitRequiredFileds();

			return newObject;
		}
		private RoyalCredential CreateNewRoyalCredential( )
		{
			var newObject = new RoyalCredential(this);
			newObject.InitRequiredFileds();

			return newObject;
		}
		private RoyalManagementEndpoint CreateNewRoyalManagementEndpoint( )
		{
			var newObject = new RoyalManagementEndpoint(this);
			newObject.InitRequiredFileds();

			return newObject;
		}
		private PrireVeletting CreateNewPrireVeletting( )
		{
			var newObject = new PrireVeletting(this);
			newObject.InitRequiredFileds();

			return newObject;
		}

		#endregion

		/// <summary>
		/// Needs ApplicationDocument, and replaces Options with a fresh object named "Application
		/// Settings" at the application document's root, whereas VerifyApplicationDocument names it
		/// "Options" and creates it inside the default-settings folder.
		/// </summary>
		public void ResetOptions()
		{
			ApplicationDocument.Remove(Options);
			Options = CreateNewRoyalObjectByName("PrireVeletting") as PrireVeletting;
			Options.Name = "Application Settings";
			Options.SpecialUsage = ObjectSpecialUsages.DefaultSetting;
			ApplicationDocument.Add(Options, Guid.Empty, false, true);
		}

		/// <summary>
		/// Needs ApplicationDocument. It finds or creates the default-settings folder at the
		/// application document root, then each default-setting object, fixes their names and
		/// positions, finds or creates Options, and builds the ad-hoc folder. Existing defaults are
		/// found by special usage, so on a repeated call they are renamed, positioned and flagged
		/// anew rather than created.
		/// </summary>
		public void VerifyApplicationDocument()
		{
			ApplicationDocument.InitTrashcan();
			// Only a non-trashed folder flagged as default setting and sitting directly under the
			// application document counts.
			RoyalFolder defaultSettingsFolder = GetObjectList<RoyalFolder>(ObjectScopes.ExcludeTrashcan, ObjectSpecialUsages.DefaultSetting, ApplicationDocument).FirstOrDefault(f => f.IsDefaultSetting && f.ParentID == ApplicationDocument.ID);
			if (defaultSettingsFolder == null)
			{
				defaultSettingsFolder = CreateNewRoyalFolder(true);
				ApplicationDocument.Add(defaultSettingsFolder, Guid.Empty, false, true);
			}
			DefaultSettingsFolder = defaultSettingsFolder;
			DefaultSettingsFolder.Name = "Default Settings";
			DefaultSettingsFolder.SpecialUsage = ObjectSpecialUsages.DefaultSetting;

			// DefaultSettingsFolder must be set before these calls, since missing defaults are
			// added to it.
			DefaultRoyalRDSConnection = VerifyDefaultSettingObject<RoyalRDSConnection>();
			DefaultRoyalVNCConnection = VerifyDefaultSettingObject<RoyalVNCConnection>();
			DefaultRoyalSSHConnection = VerifyDefaultSettingObject<RoyalSSHConnection>();
			DefaultRoyalWebConnection = VerifyDefaultSettingObject<RoyalWebConnection>();
			DefaultMiviToConnection = VerifyDefaultSettingObject<MiviToConnection>();
			DefaultRoyalPerformanceConnection = VerifyDefaultSettingObject<RoyalPerformanceConnection>();

			// Odd positions leave room for MoveUp and MoveDown (which shift by 3) to land between two
			// entries.
			DefaultRoyalRDSConnection.PositionNr = 1;
			DefaultRoyalVNCConnection.PositionNr = 3;
			DefaultRoyalSSHConnection.PositionNr = 5;
			DefaultRoyalWebConnection.PositionNr = 7;
			DefaultMiviToConnection.PositionNr = 9;
			DefaultRoyalPerformanceConnection.PositionNr = 11;

			// Later store versions add five connection defaults and the default folder, and
			// renumber: the folder takes 1 and the earlier six shift up by two, RDS from 1 to 3
			// and Performance from 11 to 13.
			if (StoreVersion > 1)
			{
				DefaultRoyalWindowsEventsConnection = VerifyDefaultSettingObject<RoyalWindowsEventsConnection>();
				DefaultRoyalTerminalServicesConnection = VerifyDefaultSettingObject<RoyalTerminalServicesConnection>();
				DefaultRoyalWindowsServicesConnection = VerifyDefaultSettingObject<RoyalWindowsServicesConnection>();
				DefaultRoyalHyperVConnection = VerifyDefaultSettingObject<RoyalHyperVConnection>();
				DefaultRoyalWindowsProcessesConnection = VerifyDefaultSettingObject<RoyalWindowsProcessesConnection>();
				DefaultRoyalFolder = VerifyDefaultSettingObject<RoyalFolder>(true);

				DefaultRoyalFolder.PositionNr = 1;

				DefaultRoyalRDSConnection.PositionNr = 3;
				DefaultRoyalVNCConnection.PositionNr = 5;
				DefaultRoyalSSHConnection.PositionNr = 7;
				DefaultRoyalWebConnection.PositionNr = 9;
				DefaultMiviToConnection.PositionNr = 11;
				DefaultRoyalPerformanceConnection.PositionNr = 13;
				DefaultRoyalHyperVConnection.PositionNr = 15;
				DefaultRoyalTerminalServicesConnection.PositionNr = 17;
				DefaultRoyalWindowsEventsConnection.PositionNr = 19;
				DefaultRoyalWindowsProcessesConnection.PositionNr = 21;
				DefaultRoyalWindowsServicesConnection.PositionNr = 23;
			}
			defaultSettingsFolder.Resort(true);

			// An existing options object anywhere in the application document outside the trash is
			// reused; a new one goes into the default-settings folder.
			var options = GetObjectList<PrireVeletting>(ObjectScopes.ExcludeTrashcan, ObjectSpecialUsages.DefaultSetting, ApplicationDocument).FirstOrDefault(f => f.IsDefaultSetting);
			if (options == null)
			{
				options = CreateNewPrireVeletting();
				ApplicationDocument.Add(options, DefaultSettingsFolder.ID, false, true);
			}
			Options = options;
			Options.Name = "Options";
			Options.SpecialUsage = ObjectSpecialUsages.DefaultSetting;

			// The ad-hoc folder is built from the default-folder template, detached from any
			// parent the copy already has, and attached directly at the application document root.
			AdHocFolder = CreateNewRoyalFolder(true);
			if (AdHocFolder.GetParent() != null)
			{
				AdHocFolder.GetParent().RemoveInternal(AdHocFolder);
			}
			ApplicationDocument.AddInternal(false, AdHocFolder, Guid.Empty, Guid.Empty);
			AdHocFolder.Name = "Ad Hoc";
			AdHocFolder.IsAdHoc = true;
		}

		/// <summary>
		/// Sums each open document's own count.
		/// </summary>
		public int GetConnectionCount()
		{
			var connectionCount = 0;

			foreach (var royalDocument in RoyalDocuments)
			{
				connectionCount += royalDocument.GetConnectionCount();
			}

			return connectionCount;
		}

		/// <summary>
		/// Adds to the caller's counters without resetting them, so callers start both at zero.
		/// </summary>
		public void GetConnectionAndConnectedCount(ref int connectionCount, ref int connectedConnectionCount)
		{
			foreach (var royalDocument in RoyalDocuments)
			{
				royalDocument.GetConnectionAndConnectedCount(ref connectionCount, ref connectedConnectionCount);
			}
		}

		public int GetCredentialCount()
		{
			var credentialCount = 0;

			foreach (var royalDocument in RoyalDocuments)
			{
				credentialCount += royalDocument.GetCredentialCount();
			}

			return credentialCount;
		}

		/// <summary>
		/// Looks up the cache only; unknown IDs give null, and with the default scope a trashed
		/// object also gives null.
		/// </summary>
		public RoyalBase GetObjectByID( Guid royalObjectID, ObjectScopes objectScope = ObjectScopes.ExcludeTrashcan )
		{
			RoyalBase result = null;
			_royalObjectCache.TryGetValue(royalObjectID, out result);

			if (objectScope == ObjectScopes.ExcludeTrashcan && result != null)
			{
				if (result.IsInTrash())
				{
					result = null;
				}
			}
			return result;
		}

		/// <summary>
		/// Exact, case-sensitive name match; with several matches the first in cache enumeration
		/// order wins, which is not a defined order.
		/// </summary>
		public RoyalBase GetObjectByName( string royalObjectName, ObjectScopes objectScope = ObjectScopes.ExcludeTrashcan )
		{
			return GetObjectsByName(royalObjectName, objectScope)
				.FirstOrDefault(obj => obj.Name.Equals(royalObjectName));
		}

		public List<RoyalBase> GetObjectsByName(string royalObjectName, ObjectScopes objectScope = ObjectScopes.ExcludeTrashcan)
		{
			var result = new List<RoyalBase>();

			// Iterates a snapshot of the cache values.
			foreach (var o in _royalObjectCache.Values.ToList())
			{
				if (o.Name == royalObjectName)
				{
					if (objectScope == ObjectScopes.ExcludeTrashcan && o != null)
					{
						if (o.IsInTrash())
						{
							continue;
						}
					}
					result.Add(o);
				}
			}
			return result;
		}

		/// <summary>
		/// Unlike GetObjectByID this defaults to including trashed objects. A specific usage
		/// matches objects whose usage flags contain it, Any matches all, and a document filter
		/// keeps only objects owned by that document.
		/// </summary>
		public List<T> GetObjectList<T>( ObjectScopes objectScope = ObjectScopes.IncludeTrashcan, ObjectSpecialUsages specialUsage = ObjectSpecialUsages.Any, RoyalDocument doc = null) where T : RoyalBase
		{
			var result = new List<T>();
			
			foreach (var o in _royalObjectCache.Values.ToList())
			{
				if (o is T)
				{
					if (objectScope == ObjectScopes.ExcludeTrashcan)
					{
						if (o.IsInTrash())
						{
							continue;
						}
					}
					if (!(specialUsage == ObjectSpecialUsages.Any || o.SpecialUsage.HasFlag(specialUsage)))
					{
						continue;
					}
					if (doc != null && o.GetDocument() != doc) // if the user wants to retrieve objects for a specific document
					{
						continue;
					}
					result.Add((T)o);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Looks among the application document's direct children for an object of the given type
		/// whose plugin ID for the current platform matches. If none exists, one is created from
		/// the type's default template, flagged as plugin override, named after its type and plugin
		/// ID, given the plugin ID for the current platform and added at the application document
		/// root.
		/// </summary>
		public RoyalConnection GetPluginOverrideObject(string pluginId, string zensaTia)
		{
			RoyalBase obj = ApplicationDocument.GetChildren(false).FirstOrDefault(c => c.ObjectType == zensaTia && (
				(this.Platform == Platforms.OSX && (c as RoyalConnection).PlugInOSX == pluginId) ||
				(this.Platform == Platforms.Windows && (c as RoyalConnection).PlugInWin == pluginId)
				));

			if (obj == null)
			{
				obj = CreateNewRoyalObjectByName(zensaTia, true);
				obj.SpecialUsage = ObjectSpecialUsages.PluginOverride;
				obj.Name = string.Format("{0} (Plugin Override: {1})", obj.ObjectTypeFull, pluginId);

				var connObj = (RoyalConnection) obj;
				if (this.Platform == Platforms.OSX)
				{
					connObj.PlugInOSX = pluginId;
				}
				else if (this.Platform == Platforms.Windows)
				{
					connObj.PlugInWin = pluginId;
				}

				// A copy of the default setting starts out in the trash, from where a connection may
				// not move to the application document's root; it is detached so Add places it there.
				if (obj.GetParent() != null)
				{
					obj.GetParent().RemoveInternal(obj);
					obj.ParentID = Guid.Empty;
				}
				ApplicationDocument.Add(obj, Guid.Empty, false, false);
			}

			return obj as RoyalConnection;
		}

		/// <summary>
		/// Lists the open documents reporting modifications, in the order they were opened.
		/// </summary>
		public List<RoyalDocument> GetUnsavedDocuments()
		{
			var result = new List<RoyalDocument>();

			foreach (var royalDocument in RoyalDocuments)
			{
				if (royalDocument.IsModified())
				{
					result.Add(royalDocument);
				}
			}

			return result;
		}

		/// <summary>
		/// Each ObjectTypeHirachy is a '/'-separated path; the result is the last segment of the
		/// longest prefix shared by all objects. Example: ".../RoyalConnection/RoyalRDSConnection"
		/// and ".../RoyalConnection/RoyalSSHConnection" give "RoyalConnection". The scan stops
		/// early once the prefix is just "RoyalBase"; no shared prefix gives an empty string, and
		/// an empty list throws.
		/// </summary>
		public string GetCommonBaseClassName( List<RoyalBase> royalObjects )
		{
			var commonBaseObject = royalObjects[0].ObjectTypeHirachy;

			foreach (var royalObject in royalObjects)
			{
				if (royalObject.ObjectTypeHirachy != commonBaseObject)
				{
					var classHirarchyArray1 = commonBaseObject.Split('/');
					var classHirarchyArray2 = royalObject.ObjectTypeHirachy.Split('/');

					commonBaseObject = String.Empty;

					for (int index = 0; index < classHirarchyArray1.Length && index < classHirarchyArray2.Length; index++)
					{
						if (classHirarchyArray1[index] != classHirarchyArray2[index])
							break;

						if (commonBaseObject.Length > 0)
							commonBaseObject += "/";

						commonBaseObject += classHirarchyArray1[index];
					}
				}

				if (commonBaseObject == "RoyalBase")
					break;
			}
			var classNames = commonBaseObject.Split('/');
			return classNames[classNames.Length - 1];
		}

		/// <summary>
		/// Finds the application document's first non-trashed default-setting object of type T; for
		/// the folder type it must also sit directly in DefaultSettingsFolder, so the settings
		/// folder itself is not chosen. A missing one is created fresh, without a template, inside
		/// DefaultSettingsFolder; name and special usage are reset every time.
		/// </summary>
		private T VerifyDefaultSettingObject<T>( bool verifyIsInDefaultSettingsFolder = false) where T : RoyalBase
		{
			var result = GetObjectList<T>(ObjectScopes.ExcludeTrashcan, ObjectSpecialUsages.DefaultSetting, ApplicationDocument)
				.FirstOrDefault(f => f.IsDefaultSetting && (!verifyIsInDefaultSettingsFolder || (DefaultSettingsFolder != null && f.ParentID == DefaultSettingsFolder.ID)) );
			if (result == null)
			{
				result = CreateNewRoyalObjectByName(typeof(T).ZensaTiaName()) as T;
				DefaultSettingsFolder.Add(result, Guid.Empty, false, true);
			}
			result.Name = result.ObjectTypeShort;
			result.SpecialUsage = ObjectSpecialUsages.DefaultSetting;
			return result;
		}

		/// <summary>
		/// Creates a connection from a template for a given context: the copy is placed in
		/// targetFolder, its URI and properties resolved against contextUri and contextConnection,
		/// and its credentials taken from the context according to the template's settings. Returns
		/// null when the template's copy is not a connection. Copies placed in AdHocFolder are
		/// flagged ad hoc and may get the configured identifier appended to the name.
		/// </summary>
		public RoyalConnection GetAdHocConnection(RoyalConnection templateConnection, RoyalConnection contextConnection, string contextUri, RoyalFolder targetFolder, bool isLockeddown)
		{
			var royalConnection = templateConnection.DuplicateObject(true) as RoyalConnection;
			if (royalConnection == null)
			{
				return null;
			}

			royalConnection.IsConnectionTemplate = false;

			if (contextConnection == null)
			{
				contextConnection = templateConnection;
			}

			var isAdHocConnection = false;
			// In the ad-hoc folder the copy never inherits credentials from the folder, and a copy
			// of a default-setting template loses its name so the context supplies one.
			if (targetFolder == this.AdHocFolder)
			{
				royalConnection.IsAdHoc = true;
				royalConnection.CredentialFromParent = false;
				isAdHocConnection = true;
				if (templateConnection.IsDefaultSetting)
					royalConnection.Name = string.Empty;
			}
			// Appended after the folder's last position before being added.
			royalConnection.PositionNr = targetFolder.GetNextPositionNrForAppend();
			targetFolder.Add(royalConnection, Guid.Empty, false, true);


			// A blank URI takes the context URI; otherwise the first of "$URI$" or "$URIS$" found
			// is replaced by it, at every occurrence of that placeholder. Example: "$URI$:3390"
			// with context "host1" gives "host1:3390".
			if (string.IsNullOrWhiteSpace(royalConnection.URI))
			{
				royalConnection.URI = contextUri;
			}
			else if (royalConnection.URI.Contains("$URI$"))
			{
				royalConnection.URI = royalConnection.URI.Replace("$URI$", contextUri);
			}
			else if (royalConnection.URI.Contains("$URIS$"))
			{
				royalConnection.URI = royalConnection.URI.Replace("$URIS$", contextUri);
			}

			// Tokens that reveal passwords are refused while isLockeddown is set; other tokens
			// resolve normally.
			Action<object, TokenResolverEventArgs> isRevealPasswordAllowedCallback = (sender, e) =>
				{
					if (e.TokenData.PolicyName == "DoNotAllowRevealPasswords" & isLockeddown)
					{
						e.Cancel = true;
					}
				};

			foreach (var property in royalConnection.GetAllPropertyNames())
			{
				//Ausnahme um den $URI$ Platzhalter vorab auch im CustomXYZ-Feld auflösen zu können. Ist notwendig zum Setzen der GPO-Per-Connection Farbe
				if (!string.IsNullOrWhiteSpace(contextUri))
				{
					royalConnection.SetPropertyValueByName(property.Name, royalConnection.GetPropertyValueByName(property.Name).Replace("$URI$", contextUri));
				}
				// Every property is then resolved against the context connection, the copy itself
				// and the callback above.
				var currentValue = royalConnection.GetPropertyValueByName(property.Name);
				royalConnection.SetPropertyValueByName(property.Name, currentValue.ResolveTokens(contextConnection, null, royalConnection, null, null, isRevealPasswordAllowedCallback));
			}
			// A copy still without a name takes the context URI.
			if (string.IsNullOrWhiteSpace(royalConnection.Name))
			{
				royalConnection.Name = contextUri;
			}

			if (templateConnection.IsConnectionTemplate)
			{
				// for all connection types if the name proberty is an empty token, take the the name from context object
				if (!templateConnection.Name.Contains("$"))
				{
					// A template name without "$" holds no tokens, so the copy is named after the
					// context connection instead.
					royalConnection.Name = contextConnection.Name;
				}
				// if connection Template is set to inherit credentials from Parent Folder and this is an ad-hoc position, go one lvl up and look for credntial settings there 
				// (in case no credentials are set an empty credentialmode is returned)
				if (isAdHocConnection && templateConnection.CredentialFromParent)
				{
					// For an ad-hoc copy of a template that inherits credentials, the default
					// folder's credentials are used, and when that folder inherits too the copy
					// gets empty credentials. DefaultRoyalFolder must be set on this path.
					if (DefaultRoyalFolder.CredentialFromParent) //Parent is also set to inherit from parent then
					{
						royalConnection.CredentialMode = RoyalCredentialModes.Empty; //return with empty credentials
					}
					else
					{
						royalConnection.CredentialMode = DefaultRoyalFolder.CredentialMode;
						royalConnection.CredentialAutologon = DefaultRoyalFolder.CredentialAutologon;
						royalConnection.CredentialUsername = DefaultRoyalFolder.CredentialUsername;
						royalConnection.CredentialPassword = DefaultRoyalFolder.CredentialPassword;
						royalConnection.CredentialId = DefaultRoyalFolder.CredentialId;
						royalConnection.CredentialName = DefaultRoyalFolder.CredentialName;
					}
				}//Go with "Inherit from Parent"
				else if (templateConnection.CredentialMode == RoyalCredentialModes.FromParent)
				{
					// Ad-hoc placement copies credentials by mode: empty stays empty, linked
					// copies the credential ID, manual copies the name, and any other mode becomes
					// fixed with the context's effective user name and, unless its document is
					// locked down, password.
					if (isAdHocConnection) // Ad-hoc folder position?
					{
						switch (contextConnection.CredentialMode)
						{
							case RoyalCredentialModes.Empty:
								royalConnection.CredentialMode = contextConnection.CredentialMode;
								break;
							case RoyalCredentialModes.Linked:
								royalConnection.CredentialAutologon = contextConnection.CredentialAutologon;
								royalConnection.CredentialMode = contextConnection.CredentialMode;
								royalConnection.CredentialId = contextConnection.CredentialId;
								break;
							case RoyalCredentialModes.Manual:
								royalConnection.CredentialAutologon = contextConnection.CredentialAutologon;
								royalConnection.CredentialMode = contextConnection.CredentialMode;
								royalConnection.CredentialName = contextConnection.CredentialName;
								break;
							default:
								royalConnection.CredentialMode = RoyalCredentialModes.Fixed;
								royalConnection.CredentialAutologon = contextConnection.CredentialAutologon;
								royalConnection.CredentialUsername = contextConnection.EffectiveUsername;
								royalConnection.CredentialPassword = (contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.EffectivePassword);
								break;
						}
					}// ad- hoc folder position, take label and credentialsettings from context connection
					else //normal position, move over all settings from context
					{
						// In a normal folder all credential settings are taken over from the
						// context, the password blanked when the context's document is locked
						// down.
						royalConnection.CredentialFromParent = contextConnection.CredentialFromParent;
						royalConnection.CredentialMode = contextConnection.CredentialMode;
						royalConnection.CredentialAutologon = contextConnection.CredentialAutologon;
						royalConnection.CredentialUsername = contextConnection.CredentialUsername;
						royalConnection.CredentialPassword = (contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CredentialPassword);
						royalConnection.CredentialId = contextConnection.CredentialId;
						royalConnection.CredentialName = contextConnection.CredentialName;
					}//normal position
				}//mode = from parent
			}
			else
			{
				// Non-template copies get the context's credentials, notes, color and custom
				// fields.
				ApplyContextPropertiesToAdHocConnection(royalConnection, contextConnection);
			}


			// Only ad-hoc copies get the identifier suffix, which needs Options set.
			if (!isAdHocConnection)
			{
				return royalConnection;
			}

			// The suffix is added once: names already ending with it, ignoring case, are left.
			// Example: identifier " (AH)" turns "srv1" into "srv1 (AH)" and leaves "SRV1 (ah)"
			// unchanged.
			var doIdentifier = this.Options.AdHocIdentifierEnabled;
			var identifierString = this.Options.AdHocIdentifierString;
			if (doIdentifier && !(royalConnection.Name.ToLower().EndsWith(identifierString.ToLower())))
			{
				royalConnection.Name = royalConnection.Name + identifierString;
			}
			return royalConnection;
		}

		/// <summary>
		/// Copies credentials, notes, color and custom fields from the context, switching off each
		/// matching FromParent flag so the copied values are used instead of the parent's. Nothing
		/// happens when either connection is null.
		/// </summary>
		private static void ApplyContextPropertiesToAdHocConnection(RoyalConnection connectionObject, RoyalConnection contextConnection)
		{
			if (connectionObject == null || contextConnection == null)
			{
				return;
			}

			connectionObject.CredentialFromParent = false;
			connectionObject.CredentialAutologon = contextConnection.CredentialAutologon;
			connectionObject.CredentialMode = contextConnection.CredentialMode;
			connectionObject.CredentialId = contextConnection.CredentialId;
			connectionObject.CredentialName = contextConnection.CredentialName;
			connectionObject.CredentialUsername = contextConnection.CredentialUsername;
			connectionObject.CredentialPassword = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CredentialPassword;
			connectionObject.CredentialKeyFile = contextConnection.CredentialKeyFile;
			connectionObject.CredentialPassphrase = contextConnection.CredentialPassphrase;
			connectionObject.NotesFromParent = false;
			connectionObject.Notes = contextConnection.Notes;
			connectionObject.ColorFromParent = false;
			connectionObject.Color = contextConnection.Color;

			connectionObject.CustomField1FromParent = false;
			connectionObject.CustomField2FromParent = false;
			connectionObject.CustomField3FromParent = false;
			connectionObject.CustomField4FromParent = false;
			connectionObject.CustomField5FromParent = false;
			connectionObject.CustomField6FromParent = false;
			connectionObject.CustomField7FromParent = false;
			connectionObject.CustomField8FromParent = false;
			connectionObject.CustomField9FromParent = false;
			connectionObject.CustomField10FromParent = false;
			connectionObject.CustomField11FromParent = false;
			connectionObject.CustomField12FromParent = false;
			connectionObject.CustomField13FromParent = false;
			connectionObject.CustomField14FromParent = false;
			connectionObject.CustomField15FromParent = false;
			connectionObject.CustomField16FromParent = false;
			connectionObject.CustomField17FromParent = false;
			connectionObject.CustomField18FromParent = false;
			connectionObject.CustomField19FromParent = false;
			connectionObject.CustomField20FromParent = false;

			connectionObject.CustomField1 = contextConnection.CustomField1;
			connectionObject.CustomField2 = contextConnection.CustomField2;
			connectionObject.CustomField3 = contextConnection.CustomField3;
			connectionObject.CustomField4 = contextConnection.CustomField4;
			connectionObject.CustomField5 = contextConnection.CustomField5;
			connectionObject.CustomField6 = contextConnection.CustomField6;
			connectionObject.CustomField7 = contextConnection.CustomField7;
			connectionObject.CustomField8 = contextConnection.CustomField8;
			connectionObject.CustomField9 = contextConnection.CustomField9;
			connectionObject.CustomField10 = contextConnection.CustomField10;
			// Custom fields 11 to 20 and the password are blanked when the context's document is
			// locked down; fields 1 to 10 are always copied.
			connectionObject.CustomField11 = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CustomField11;
			connectionObject.CustomField12 = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CustomField12;
			connectionObject.CustomField13 = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CustomField13;
			connectionObject.CustomField14 = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CustomField14;
			connectionObject.CustomField15 = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CustomField15;
			connectionObject.CustomField16 = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CustomField16;
			connectionObject.CustomField17 = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CustomField17;
			connectionObject.CustomField18 = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CustomField18;
			connectionObject.CustomField19 = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CustomField19;
			connectionObject.CustomField20 = contextConnection.GetDocument().IsCurrentlyLockedDown() ? String.Empty : contextConnection.CustomField20;

		}
		/// <summary>
		/// Encrypts e.DecryptedValue into e.EncryptedValue with the document's current password, or
		/// with the interface's passwordless mode when the document has none. An empty input
		/// short-circuits to an empty result; any failure, including a missing document, raises
		/// EncryptionFailed and leaves the result empty.
		/// </summary>
		internal void EncryptValue( RoyalEventArgs e )
		{
			if (e == null)
			{
				return;
			}

			if (e.DecryptedValue == String.Empty)
			{
				e.EncryptedValue = String.Empty;
				return;
			}

			var royalDocument = e.RoyalDocument;

			try
			{
				var securityInterface = royalDocument.SecurityInterface;
				if (String.IsNullOrEmpty(royalDocument.Password))
				{
					e.EncryptedValue = securityInterface.Encrypt(e.DecryptedValue, true, String.Empty);
				}
				else
				{
					e.EncryptedValue = securityInterface.Encrypt(e.DecryptedValue, false, royalDocument.Password);
				}
			}
			catch (Exception ex)
			{
				e.LastException = ex;
				this.EncryptionFailed(this, e);
				e.EncryptedValue = String.Empty;
			}
		}

		/// <summary>
		/// Mirror of EncryptValue using PasswordOld, which the loader sets to the password chosen
		/// at open. On failure during password conversion the stored text is passed through as the
		/// decrypted value instead of raising DecryptionFailed.
		/// </summary>
		internal void DecryptValue( RoyalEventArgs e )
		{
			if (e == null)
			{
				return;
			}

			if (e.EncryptedValue == String.Empty)
			{
				e.DecryptedValue = String.Empty;
				return;
			}

			var royalDocument = e.RoyalDocument;

			try
			{
				var securityInterface = royalDocument.SecurityInterface;
				if (String.IsNullOrEmpty(royalDocument.PasswordOld))
				{
					e.DecryptedValue = securityInterface.Decrypt(e.EncryptedValue, true, String.Empty);
				}
				else
				{
					e.DecryptedValue = securityInterface.Decrypt(e.EncryptedValue, false, royalDocument.PasswordOld);
				}
			}
			catch (Exception ex)
			{
				if (royalDocument != null && royalDocument.ConvertPasswordProperties)
				{
					e.DecryptedValue = e.EncryptedValue;
				}
				else
				{
					e.LastException = ex;
					this.DecryptionFailed(this, e);
					e.DecryptedValue = String.Empty;
				}
			}
		}

		/// <summary>
		/// True only when the hash of the current user's password hash, computed by
		/// SecurityInterface with the stored value as second argument, equals that stored value.
		/// </summary>
		internal bool VerifySignature()
		{
			return this.GenerateSignatureHash(this.CurrentUser.PasswordHash) == _signatureHash;
		}

		private string GenerateSignatureHash( string password )
		{
			return this.SecurityInterface.GetPasswordHash(password, _signatureHash);
		}

		/// <summary>
		/// Documents that are not locked down report every feature off. A locked-down document
		/// reports every feature on when VerifySignature fails, and otherwise the host decides
		/// through QuerySecurityFeature.
		/// </summary>
		public bool SecurityFeatureEnabled( RoyalDocument document, SecurityFeatures securityFeature )
		{
			if (!document.IsCurrentlyLockedDown())
			{
				return false;
			}

			if (!VerifySignature())
			{
				return true;
			}

			var arg = new RoyalSecurityEventArgs( document, securityFeature );
			this.QuerySecurityFeature( this, arg );
			return arg.Value;
		}

		/// <summary>
		/// Reads a whole file into memory and passes it to LoadDocumentFromFileContent, framing the
		/// work with progress events. A missing file throws FileNotFoundException; the file is
		/// opened with FileShare.None, so one held open elsewhere makes the open throw. The stream
		/// is closed before parsing, and the file name is set again on a returned document.
		/// </summary>
		public RoyalDocument LoadDocument( string fileName )
		{
			var eventArgs = new RoyalEventArgs(null);
			eventArgs.ProgressType = ProgressTypes.Load;

			eventArgs.ProgressState = ProgressStates.Show;
			this.RaiseDocumentProgress(eventArgs);

			eventArgs.ProgressState = ProgressStates.Marquee;
			this.RaiseDocumentProgress(eventArgs);

			FileStream fs = null;
			bool lockAqquired = false;
			if (!File.Exists(fileName))
			{
				throw new FileNotFoundException("The specified file was not found.", fileName);
			}
			do
			{
				try
				{
					// The loop body runs once: success sets the flag and failure throws, and
					// progress is hidden either way.
					fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
					lockAqquired = true;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					eventArgs.ProgressState = ProgressStates.Hide;
					this.RaiseDocumentProgress(eventArgs);
				}
			} while (!lockAqquired);

			byte[] fileContent = null;
			RoyalDocument royalDocument = null;
			try
			{
				using (var ms = new MemoryStream())
				{
					fs.CopyTo(ms);
					fileContent = ms.ToArray();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				fs.Close();
				fs.Dispose();
			}
			// A cancelled load gives null, which is returned as it is.
			royalDocument = this.LoadDocumentFromFileContent(fileName, fileContent);
			if (royalDocument != null)
			{
				royalDocument.FileName = fileName;
			}

			eventArgs.ProgressState = ProgressStates.Hide;
			this.RaiseDocumentProgress(eventArgs);
			return royalDocument;
		}

		/// <summary>
		/// Holds the file open exclusively, read-write and created if absent, for the whole merge,
		/// reads it, merges it into the document and overwrites it with the result. A null merge
		/// result returns without writing, so neither the saved status nor DocumentSaved changes.
		/// </summary>
		public void SyncSaveDocument( RoyalDocument royalDocument )
		{
			string fileName = royalDocument.FileName;
			byte[] fileContent = null;
			byte[] mergedFileContent = null;
			var eventArgs = new RoyalEventArgs(null);
			eventArgs.ProgressState = ProgressStates.Marquee;
			eventArgs.ProgressType = ProgressTypes.Merge;

			RaiseDocumentProgress(eventArgs);

			FileStream fs = null;
			bool lockAqquired = false;
			do
			{
				try
				{
					fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
					lockAqquired = true;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					eventArgs.ProgressState = ProgressStates.Hide;
					this.RaiseDocumentProgress(eventArgs);
				}
			} while (!lockAqquired);


			try
			{
				using (MemoryStream ms = new MemoryStream())
				{
					fs.CopyTo(ms);
					fileContent = ms.ToArray();
				}

				mergedFileContent = GetMergedFileContentAndSyncDocument(fileName, royalDocument, fileContent);
				// A cancelled merge gives no content: the file is left as it is and nothing is saved.
				if (mergedFileContent == null)
				{
					return;
				}

				royalDocument.FileName = fileName;

				// Truncated before writing so a shorter result leaves no bytes of the old content
				// behind.
				fs.SetLength(0);

				var useEncoding = new UTF8Encoding(false); // Donnot use default preamble options
				// Write(byte[]) writes the array's bytes with no length prefix, so the file holds
				// exactly the serialised content.
				var writer = new BinaryWriter(fs, useEncoding);

				writer.Write(mergedFileContent);

				writer.Flush();

				writer.Close();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				fs.Close();
				fs.Dispose();
			}

			royalDocument.UpdateSavedToDiskStatus();
			eventArgs.ProgressState = ProgressStates.Hide;
			this.RaiseDocumentProgress(eventArgs);
			this.RaiseDocumentSaved(new RoyalEventArgs(royalDocument));
		}

		public void SaveDocument( RoyalDocument royalDocument )
		{
			SaveDocument( royalDocument, royalDocument.FileName, false );
		}

		/// <summary>
		/// Without isBackup the document adopts fileName; a backup writes a copy elsewhere and
		/// keeps the document's file name, but still updates its saved status. Content is
		/// serialised before the file is opened, so a failing serialisation leaves the existing
		/// file untouched; FileMode.Create then truncates or creates it.
		/// </summary>
		public void SaveDocument( RoyalDocument royalDocument, string fileName, bool isBackup = false )
		{
			if (!isBackup)
			{
				royalDocument.FileName = fileName;
			}


			byte[] fileContent = this.GetFileContentFromDocument(royalDocument, isBackup ? ProgressTypes.SaveBackup : ProgressTypes.Save);

			var eventArgs = new RoyalEventArgs( null );
			eventArgs.ProgressState = ProgressStates.Marquee;
			eventArgs.ProgressType = isBackup ? ProgressTypes.SaveBackup : ProgressTypes.Save;

			RaiseDocumentProgress( eventArgs );

			FileStream fs = null;
			bool lockAqquired = false;
			do
			{
				try
				{
					fs = new FileStream( fileName, FileMode.Create, FileAccess.Write, FileShare.None );
					lockAqquired = true;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					eventArgs.ProgressState = ProgressStates.Hide;
					this.RaiseDocumentProgress( eventArgs );
				}
			}
			while (!lockAqquired);

			try
			{
				var useEncoding = new UTF8Encoding(false); // Donnot use default preamble options
				var writer = new BinaryWriter(fs, useEncoding);

				writer.Write(fileContent);

				writer.Flush();

				writer.Close();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				fs.Close();
				fs.Dispose();
			}

			royalDocument.UpdateSavedToDiskStatus();
			eventArgs.ProgressState = ProgressStates.Hide;
			this.RaiseDocumentProgress( eventArgs );
			this.RaiseDocumentSaved( new RoyalEventArgs( royalDocument ) );
		}

		#endregion

		#region Classes

		/// <summary>
		/// Up to three sort keys, each a criterion and a direction, plus a flag for subfolders; it
		/// round-trips through a ';'-separated string of seven fields.
		/// </summary>
		public class SortArgument
		{
			#region Properties

			public SortCriteria SortCriteria1 { get; set; }

			public SortDirection SortDirection1 { get; set; }

			public SortCriteria SortCriteria2 { get; set; }

			public SortDirection SortDirection2 { get; set; }

			public SortCriteria SortCriteria3 { get; set; }

			public SortDirection SortDirection3 { get; set; }

			public bool ApplyToSubfolders { get; set; }

			#endregion Properties

			#region Constructors

			/// <summary>
			/// The default sorts by object type, then by name, both ascending.
			/// </summary>
			public SortArgument()
			{
				SortCriteria1 = SortCriteria.ObjectType;
				SortDirection1 = SortDirection.Ascending;
				SortCriteria2 = SortCriteria.Name;
				SortDirection2 = SortDirection.Ascending;
				SortCriteria3 = SortCriteria.None;
				SortDirection3 = SortDirection.Ascending;
				ApplyToSubfolders = false;
			}


			public SortArgument( SortCriteria sortCriteria1, SortDirection sortDirection1, SortCriteria sortCriteria2, SortDirection sortDirection2, SortCriteria sortCriteria3, SortDirection sortDirection3, bool applyToSubFolders )
			{
				SortCriteria1 = sortCriteria1;
				SortDirection1 = sortDirection1;
				SortCriteria2 = sortCriteria2;
				SortDirection2 = sortDirection2;
				SortCriteria3 = sortCriteria3;
				SortDirection3 = sortDirection3;
				ApplyToSubfolders = applyToSubFolders;
			}

			public SortArgument( string s )
			{
				FromString(s);
			}

			#endregion Constructors

			#region Functions

			/// <summary>
			/// Enums are written as their numbers. Example: the default instance gives
			/// "2;1;1;1;0;1;False".
			/// </summary>
			public override string ToString()
			{
				return String.Format("{0};{1};{2};{3};{4};{5};{6}", (int)this.SortCriteria1, (int)this.SortDirection1, (int)this.SortCriteria2, (int)this.SortDirection2, (int)this.SortCriteria3, (int)this.SortDirection3, this.ApplyToSubfolders);
			}

			/// <summary>
			/// Each field is parsed on its own; a missing or unparseable one falls back to None,
			/// Ascending or false. Example: "1;2" gives Name descending, then None for the rest. A
			/// number outside the enums is accepted here and can only throw later in
			/// CompareRoyalProperty. A null string throws before any field is read.
			/// </summary>
			public void FromString( string s )
			{
				var fields = s.Split(';');

				try
				{
					SortCriteria1 = (SortCriteria)int.Parse(fields[0]);
				}
				catch
				{
					SortCriteria1 = SortCriteria.None;
				}

				try
				{
					SortDirection1 = (SortDirection)int.Parse(fields[1]);
				}
				catch
				{
					SortDirection1 = SortDirection.Ascending;
				}

				try
				{
					SortCriteria2 = (SortCriteria)int.Parse(fields[2]);
				}
				catch
				{
					SortCriteria2 = SortCriteria.None;
				}

				try
				{
					SortDirection2 = (SortDirection)int.Parse(fields[3]);
				}
				catch
				{
					SortDirection2 = SortDirection.Ascending;
				}

				try
				{
					SortCriteria3 = (SortCriteria)int.Parse(fields[4]);
				}
				catch
				{
					SortCriteria3 = SortCriteria.None;
				}

				try
				{
					SortDirection3 = (SortDirection)int.Parse(fields[5]);
				}
				catch
				{
					SortDirection3 = SortDirection.Ascending;
				}
				
				try
				{
					ApplyToSubfolders = Boolean.Parse(fields[6]);
				}
				catch
				{
					ApplyToSubfolders = false;
				}
			}

			/// <summary>
			/// A first criterion of None disables sorting entirely, whatever the later ones say;
			/// later criteria only break ties.
			/// </summary>
			public int CompareRoyalObjects( RoyalBase object1, RoyalBase object2 )
			{
				if (SortCriteria1 == SortCriteria.None)
				{
					return 0;
				}

				var x = CompareRoyalProperty(object1, object2, SortCriteria1, SortDirection1);
				if (x != 0)
				{
					return x;
				}

				x = CompareRoyalProperty(object1, object2, SortCriteria2, SortDirection2);

				if (x != 0)
				{
					return x;
				}

				return CompareRoyalProperty(object1, object2, SortCriteria3, SortDirection3);
			}

			/// <summary>
			/// Compares by tick difference and returns only -1, 0 or 1.
			/// </summary>
			private int CompareDateTimes( DateTime dateTime1, DateTime dateTime2 )
			{
				Int64 diff = dateTime1.Ticks - dateTime2.Ticks;
				if (diff < 0)
				{
					return -1;
				}
				if (diff > 0)
				{
					return 1;
				}
				return 0;
			}

			/// <summary>
			/// The direction becomes a factor of 1 or -1 that flips the result, and is checked
			/// before the criterion, so an invalid direction throws even for None.
			/// </summary>
			private int CompareRoyalProperty( RoyalBase object1, RoyalBase object2, SortCriteria sortCreiteria, SortDirection sortDirection )
			{
				int c;
				switch (sortDirection)
				{
					case SortDirection.Ascending:
						c = 1;
						break;

					case SortDirection.Descending:
						c = -1;
						break;

					default:
						throw new Exception("Unknown Sort Direction");
				}

				switch (sortCreiteria)
				{
					case SortCriteria.None:
						return 0;

					case SortCriteria.ObjectType:
						// Object types order by the difference of their ZensaTiaSortOrder values.
						return (object1.ZensaTiaSortOrder - object2.ZensaTiaSortOrder) * c;

					case SortCriteria.Name:
						// String.Compare uses the current culture, so names and custom fields sort
						// by the user's culture rules; a null sorts before any string.
						return String.Compare(object1.Name, object2.Name) * c;

					case SortCriteria.ModifiedDate:
						return CompareDateTimes(object1.Modified, object2.Modified) * c;

					case SortCriteria.CreationDate:
						return CompareDateTimes(object1.Created, object2.Created) * c;

					case SortCriteria.CustomField1:
						return String.Compare(object1.CustomField1, object2.CustomField1) * c;

					case SortCriteria.CustomField2:
						return String.Compare(object1.CustomField2, object2.CustomField2) * c;

					case SortCriteria.CustomField3:
						return String.Compare(object1.CustomField3, object2.CustomField3) * c;

					case SortCriteria.CustomField4:
						return String.Compare(object1.CustomField4, object2.CustomField4) * c;

					case SortCriteria.CustomField5:
						return String.Compare(object1.CustomField5, object2.CustomField5) * c;

					case SortCriteria.CustomField6:
						return String.Compare(object1.CustomField6, object2.CustomField6) * c;

					case SortCriteria.CustomField7:
						return String.Compare(object1.CustomField7, object2.CustomField7) * c;

					case SortCriteria.CustomField8:
						return String.Compare(object1.CustomField8, object2.CustomField8) * c;

					case SortCriteria.CustomField9:
						return String.Compare(object1.CustomField9, object2.CustomField9) * c;

					case SortCriteria.CustomField10:
						return String.Compare(object1.CustomField10, object2.CustomField10) * c;

					default:
						throw new Exception("Unknown Sort Creiteria");
				}
			}

			#endregion Functions
		}

		/// <summary>
		/// Only custom fields 1 to 10 can be sort criteria; the numbers are written into the sort
		/// string, so changing them alters how saved sort settings read back.
		/// </summary>
		public enum SortCriteria
		{
			None = 0,
			Name = 1,
			ObjectType = 2,
			CreationDate = 3,
			ModifiedDate = 4,
			CustomField1 = 101,
			CustomField2 = 102,
			CustomField3 = 103,
			CustomField4 = 104,
			CustomField5 = 105,
			CustomField6 = 106,
			CustomField7 = 107,
			CustomField8 = 108,
			CustomField9 = 109,
			CustomField10 = 110
		}

		/// <summary>
		/// Neither value is 0, so a default SortDirection is invalid and makes CompareRoyalProperty
		/// throw.
		/// </summary>
		public enum SortDirection
		{
			Ascending = 1,
			Descending = 2
		}

		/// <summary>
		/// Load-time record of an object to build or rename; OldID holds the ID a renamed object
		/// had in the file.
		/// </summary>
		class ObjectCreateInfo
		{
			public string ObjectID;
			public string ObjectType;
			public string OldID;
		}

		#endregion
	}

}
