/*
 * Models one managed object whose fields are all strings. The object is filled from an XML element
 * and written back out as XML. LoadFromXml copies known attributes into fields, stores any other
 * attribute in xtraProperty, and then builds a child object for each nested element through
 * ClassFactory. WriteXml emits the same attributes, then the children, in a fixed order. When rn
 * is empty it is derived from dn on both paths. The static meta fields describe each property and
 * the class as a whole, and MarkDirty works with IsDirty to decide whether a Dirty-mode write
 * emits anything.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {
    public class SysdebugTechSupportCmdOpt : ManagedObject {
        private string chassisCimcId;
        private string chassisId;
        private string chassisIomId;
        private string childAction;
        private string cimcAdapterId;
        private string fabExtId;
        private string lcOwn;
        private string majorOptType;
        private string modTs;
        private string rackServerAdapterId;
        private string rackServerId;
        /// <summary>
        /// Four low bits set; MarkDirty copies this whole mask into dirtyMask0, so every bit in
        /// this group is flagged at once rather than per field.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>();


        public SysdebugTechSupportCmdOpt() {
        }

        /// <summary>
        /// The parent link is set first and then this object registers itself in the parent's
        /// collection, so a null pMo throws on the second call after the first has already run.
        /// </summary>
        public SysdebugTechSupportCmdOpt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// After this call, IsDirty can report true, which is what lets a WriteXmlOption.Dirty
        /// write get past the early return in WriteXml.
        /// </summary>
        public override void MarkDirty() {
                        dirtyMask0 = FLD_MASK0;
        }

    public string ChassisCimcId {
        get {
            return chassisCimcId;
        }
    }



    public string ChassisId {
        get {
            return chassisId;
        }
    }



    public string ChassisIomId {
        get {
            return chassisIomId;
        }
    }



    protected internal string ChildAction {
        get {
            return childAction;
        }
    }



    public string CimcAdapterId {
        get {
            return cimcAdapterId;
        }
    }



    public string FabExtId {
        get {
            return fabExtId;
        }
    }



    public string LcOwn {
        get {
            return lcOwn;
        }
    }



    public string MajorOptType {
        get {
            return majorOptType;
        }
    }



    public string ModTs {
        get {
            return modTs;
        }
    }



    public string RackServerAdapterId {
        get {
            return rackServerAdapterId;
        }
    }



    public string RackServerId {
        get {
            return rackServerId;
        }
    }



    /// <summary>
    /// The argument is cast to AciBase, so a ManagedObject that is not an AciBase raises an
    /// InvalidCastException instead of being added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase) mo);
    }

    /// <summary>
    /// Delegates with the fixed element name, so callers that need a different tag must use the
    /// overload that takes localName.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "sysdebugTechSupportCmdOpt", option);
    }

    /// <summary>
    /// Every attribute below is guarded by option == All. With Dirty on a dirty object, or with any
    /// other option, the element is written bare and only its children follow. With Dirty on a
    /// clean object, nothing at all is written, children included.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("chassisCimcId", chassisCimcId);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("chassisId", chassisId);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("chassisIomId", chassisIomId);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cimcAdapterId", cimcAdapterId);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("fabExtId", fabExtId);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("majorOptType", majorOptType);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rackServerAdapterId", rackServerAdapterId);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rackServerId", rackServerId);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, the regex removes everything up to the last slash
            // that sits outside square brackets; the balancing group d tracks bracket depth. For
            // example, dn "a/b/[x/y]" gives "[x/y]", because the slash inside the brackets is
            // passed over while d is non-empty.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
            // Children are written inside this element, after all attributes, and with the same
            // option, so Dirty filtering also applies to each child.
            childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element itself.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any child is built, and the same handle is passed down
            // to every child's LoadFromXml below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
					switch (r.Name) {
					case "chassisCimcId":
                            chassisCimcId = r.Value; 
						break;
					case "chassisId":
                            chassisId = r.Value; 
						break;
					case "chassisIomId":
                            chassisIomId = r.Value; 
						break;
					case "childAction":
                            childAction = r.Value; 
						break;
					case "cimcAdapterId":
                            cimcAdapterId = r.Value; 
						break;
					case "dn":
                            dn = r.Value; 
						break;
					case "fabExtId":
                            fabExtId = r.Value; 
						break;
					case "lcOwn":
                            lcOwn = r.Value; 
						break;
					case "majorOptType":
                            majorOptType = r.Value; 
						break;
					case "modTs":
                            modTs = r.Value; 
						break;
					case "rackServerAdapterId":
                            rackServerAdapterId = r.Value; 
						break;
					case "rackServerId":
                            rackServerId = r.Value; 
						break;
					case "rn":
                            // The derivation uses whatever dn holds at this moment. If the rn
                            // attribute comes before dn in the element, dn may still be unset or
                            // stale, and the raw empty value is kept instead.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
                            status = r.Value; 
						break;
					default:
                        // Unrecognised attribute names are stored with their first letter raised
                        // to upper case, so "fooBar" is kept under "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
                    }
				} catch {
                    // Any exception from the switch, such as Add refusing a name already present,
                    // ends up here. The value is then stored through the indexer under the same
                    // capitalised name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// A self-closing element has no content to read, so returning here avoids consuming
			// the siblings that follow it.
			if (isEmptyElement) {
				return;
			}
			// Reads forward until the first end tag, which closes this element provided each child
			// has consumed its own subtree. Text, comments and other non-element nodes are
			// skipped.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if(r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child type is chosen by the element name, and the child is added to the list
				// before it loads, while the reader is still positioned on the child's start tag.
				AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
			}
    }

        public string MakePDn() {
            // Formatting a string that has no placeholders returns it unchanged, so this always
            // returns the literal "None".
            return string.Format("None");
        }
        public static string[] AccessPrivilege = new string[] {"admin"
        };
        /// <summary>
        /// The last array holds the range string "0-8"; the array before it lists "all" and
        /// "defaultValue" as named values for this property.
        /// </summary>
        public static readonly AciPropertyMeta ChassisCimcIdMeta = new AciPropertyMeta("ChassisCimcId", "chassisCimcId", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"all"
            , @"defaultValue"
        }, new string[] {"0-8"
        });
        public static readonly AciPropertyMeta ChassisIdMeta = new AciPropertyMeta("ChassisId", "chassisId", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue"
        }, new string[] {"1-255"
        });
        public static readonly AciPropertyMeta ChassisIomIdMeta = new AciPropertyMeta("ChassisIomId", "chassisIomId", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"all"
            , @"defaultValue"
        }, new string[] {"0-2"
        });
        public static readonly AciPropertyMeta CimcAdapterIdMeta = new AciPropertyMeta("CimcAdapterId", "cimcAdapterId", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"all"
            , @"defaultValue"
        }, new string[] {"0-8"
        });
        /// <summary>
        /// Dn is read-only here and carries the numeric arguments 0 and 256, which RnMeta shares;
        /// most other properties pass null in those two positions.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"
        });
        public static readonly AciPropertyMeta FabExtIdMeta = new AciPropertyMeta("FabExtId", "fabExtId", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue"
        }, new string[] {"1-255"
        });
        /// <summary>
        /// Read-only; the named values run from defaultValue to resolveOnBehalf.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"
            }, new string[] {"0-4294967295"
        });
        /// <summary>
        /// The named values for this property are chassis, defaultValue, fex, server, ucsm and
        /// ucsm-mgmt.
        /// </summary>
        public static readonly AciPropertyMeta MajorOptTypeMeta = new AciPropertyMeta("MajorOptType", "majorOptType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"chassis"
            , @"defaultValue", @"fex", @"server", @"ucsm", @"ucsm-mgmt"
            }, new string[] {"0-4294967295"
        });
        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a day from 00 to 31, and a
        /// 24-hour time. An optional three-digit fraction and an optional +hh:mm offset may follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            , new string[] {@"defaultValue", @"never"
            }, new string[] {"0-4294967295"
        });
        public static readonly AciPropertyMeta RackServerAdapterIdMeta = new AciPropertyMeta("RackServerAdapterId", "rackServerAdapterId", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"all"
            , @"defaultValue"
        }, new string[] {"0-8"
        });
        public static readonly AciPropertyMeta RackServerIdMeta = new AciPropertyMeta("RackServerId", "rackServerId", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue"
        }, new string[] {"1-255"
        });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"
        });
        /// <summary>
        /// The pattern allows up to three comma-joined words from created, modified and deleted,
        /// such as "created,modified". Because every part is optional, it also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
            , new string[] {}, new string[] {"0-4294967295"
        });

        /// <summary>
        /// Lists the 13 property metas in the same alphabetical order that WriteXml uses, with
        /// "admin" as the only privilege, and marks the class OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugTechSupportCmdOpt", "sysdebugTechSupportCmdOpt", "techsupportcmdopt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            }, new  string[] {
            "admin",
            }, 
            new AciPropertyMeta[] {
                ChassisCimcIdMeta,
                    ChassisIdMeta,
                    ChassisIomIdMeta,
                    CimcAdapterIdMeta,
                    DnMeta,
                    FabExtIdMeta,
                    LcOwnMeta,
                    MajorOptTypeMeta,
                    ModTsMeta,
                    RackServerAdapterIdMeta,
                    RackServerIdMeta,
                    RnMeta,
                    StatusMeta,
            }
           );
    }
}
