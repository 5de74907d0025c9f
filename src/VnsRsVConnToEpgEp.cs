/*
 * Holds one node of a managed-object tree whose rn is built from its tDn, and moves it between
 * memory and XML. Either constructor that takes a parent links the object to it; the second also
 * sets tDn, which MakeRn wraps in square brackets to form the rn. LoadFromXml fills the string
 * fields from attributes and then creates and loads nested elements through ClassFactory. WriteXml
 * writes the attributes back alphabetically, followed by the children. The static metas describe
 * every property, and TDnMeta is marked Naming, matching the placeholder in Meta's rn pattern.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Xml;

    public class VnsRsVConnToEpgEp : ManagedObject {

        /// <summary>
        /// Leaves every field null, tDn included, so MakeRn yields rsvConnToEpgEp-[] until
        /// LoadFromXml sets tDn.
        /// </summary>
        public VnsRsVConnToEpgEp()
        {
        }

        /// <summary>
        /// Records pMo as the parent, then adds this object to pMo's children; pMo is dereferenced
        /// directly, so passing null throws. tDn stays null.
        /// </summary>
        public VnsRsVConnToEpgEp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same two-way linking as the pMo constructor, then stores tDn. tDn is assigned after
        /// AddManagedObject has run, so that call sees the object with tDn still null.
        /// </summary>
        public VnsRsVConnToEpgEp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Backing fields for the attributes of the same names. LoadFromXml and the tDn constructor
        /// are the only shown code that sets them, and WriteXml writes them back unchanged.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        /// <summary>
        /// Overwrites dirtyMask0 with the whole FLD_MASK0 value instead of OR-ing bits into it.
        /// WriteXml in Dirty mode checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is protected internal while every other getter is public, and it has no
        /// property meta in Meta.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        public string TType { get { return tType; } }

        /// <summary>
        /// 15 is binary 1111, the four lowest bits; MarkDirty copies it into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml writes, without
        /// setting the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Uses the element name vnsRsVConnToEpgEp, matching the XML name in Meta.
            WriteXml(w, "vnsRsVConnToEpgEp", option);
        }

        /// <summary>
        /// For WriteXmlOption.Dirty on an object that is not dirty, nothing is written, children
        /// included. Otherwise the start tag is always written, but each attribute only under
        /// WriteXmlOption.All, so any other option gives a start tag with no attributes followed by
        /// the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            // Attributes follow in alphabetical order, so dn is written before rn, the order
            // LoadFromXml needs in order to derive an empty rn from dn.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rType", rType);
            }
            if ((option == WriteXmlOption.All)) {
                // An empty rn is taken from dn by cutting through the last slash outside square
                // brackets; the balancing group d tracks bracket depth. Example: dn
                // uni/tn-a/rsvConnToEpgEp-[uni/tn-a/ap-b/epg-c] gives
                // rsvConnToEpgEp-[uni/tn-a/ap-b/epg-c], because the slashes inside the brackets
                // are skipped. A dn with no such slash is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("state", state);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", tDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tType", tType);
            }
            // Children come after this element's attributes and before its end tag, and receive
            // the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. It reads the attributes, then, for an element
        /// that is not self-closing, loads child elements until its own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, since XmlReader reports IsEmptyElement as false
            // once it is positioned on an attribute.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception inside the switch falls to the catch, which stores the raw value
                // in xtraProperty through the indexer, so one bad attribute does not stop the
                // load.
                try{
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only when dn appeared earlier in the attribute
                            // list; if dn is still null at this point, the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;

                        default:
                            // Unknown attribute names are stored after passing through
                            // Utils.FirstCharUpper, keeping their values.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch{
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so reading on would consume nodes that belong
            // to the parent.
            if (empty) {
                return;
            }

            // The first EndElement seen here is treated as this element's end. That is correct
            // only while each child's LoadFromXml consumes its own end tag, as this method does.
            while (r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement){
                    return;
                }
                // Skips text, whitespace, comments and other nodes that are not elements.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Creates the child from its element name and adds it to the list before loading
                // it, so it remains in the list even if its load throws.
                AciBase _mo_instance = ClassFactory.CreateObject(r.Name);
                child.Add(_mo_instance);
                _mo_instance.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the rn from tDn inside brackets. Example: tDn uni/tn-a/ap-b/epg-c gives
        /// rsvConnToEpgEp-[uni/tn-a/ap-b/epg-c]. The brackets are what let the dn-to-rn pattern
        /// skip the slashes within tDn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rsvConnToEpgEp-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the constant None whatever the object's dn or parent.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", "None");
        }

        /// <summary>
        /// Holds the same three privileges as the privilege list in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
                "admin",
                "nw-svc-device",
                "nw-svc-policy",
        };
        /// <summary>
        /// Each property meta passes, in order: the C# name, the XML name, the value type, the
        /// version, the access kind, a pair of numbers (0 and 256 here, null elsewhere), an
        /// optional pattern, the allowed constants, and a list with the single string 0-4294967295.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = 
            new AciPropertyMeta(
                "Dn",
                "dn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0, 256,
                null,
                new string[] { },
                new string[] {
                "0-4294967295",
                });

        
        public readonly static AciPropertyMeta ForceResolveMeta = 
            new AciPropertyMeta(
                "ForceResolve",
                "forceResolve",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null,
                null,
                new string[] {
                    "defaultValue",
                    "false",
                    "no",
                    "true",
                    "yes",
                },
                new string[] {
                "0-4294967295",
                });

        
        public readonly static AciPropertyMeta LcOwnMeta = 
            new AciPropertyMeta(
                "LcOwn",
                "lcOwn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null,
                null,
                new string[] {
                    "defaultValue",
                    "implicit",
                    "local",
                    "policy",
                    "replica",
                    "resolveOnBehalf",
                },
                new string[] {
                "0-4294967295",
                });

        
        /// <summary>
        /// The pattern accepts a four-digit year, month 01-12, day 00-31, T, hour 00-23, minutes,
        /// seconds, an optional three-digit fraction and an optional +hh:mm offset; the constants
        /// defaultValue and never are also listed.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = 
            new AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {
                    "defaultValue",
                    "never",
                },
                new string[] {
                "0-4294967295",
                });

        
        public readonly static AciPropertyMeta RTypeMeta = 
            new AciPropertyMeta(
                "RType",
                "rType",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null,
                null,
                new string[] {
                    "defaultValue",
                    "local",
                    "mo",
                    "service",
                },
                new string[] {
                "0-4294967295",
                });

        
        public readonly static AciPropertyMeta RnMeta = 
            new AciPropertyMeta(
                "Rn",
                "rn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0, 256,
                null,
                new string[] { },
                new string[] {
                "0-4294967295",
                });

        
        public readonly static AciPropertyMeta StateMeta = 
            new AciPropertyMeta(
                "State",
                "state",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null,
                null,
                new string[] {
                    "defaultValue",
                    "formed",
                    "invalid-target",
                    "missing-target",
                    "unformed",
                },
                new string[] {
                "0-4294967295",
                });

        
        public readonly static AciPropertyMeta StateQualMeta = 
            new AciPropertyMeta(
                "StateQual",
                "stateQual",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null,
                null,
                new string[] {
                    "default-target",
                    "defaultValue",
                    "mismatch-target",
                    "none",
                },
                new string[] {
                "0-4294967295",
                });

        
        /// <summary>
        /// Status is the only ReadWrite property in this class. Its pattern allows up to three of
        /// created, modified and deleted separated by commas, for example created,deleted.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = 
            new AciPropertyMeta(
                "Status",
                "status",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null, null,
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] { },
                new string[] {
                "0-4294967295",
                });

        
        /// <summary>
        /// Lists the class names allowed as the target, plus defaultValue and unspecified.
        /// </summary>
        public readonly static AciPropertyMeta TClMeta = 
            new AciPropertyMeta(
                "TCl",
                "tCl",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null,
                null,
                new string[] {
                    "defaultValue",
                    "dhcpCRelPg",
                    "dhcpPRelPg",
                    "fvAEPg",
                    "fvEPg",
                    "infraCEPg",
                    "infraPEPg",
                    "l2extInstP",
                    "l3extInstP",
                    "mgmtInB",
                    "unspecified",
                    "vnsEPpInfo",
                },
                new string[] {
                "0-4294967295",
                });

        
        /// <summary>
        /// Marked Naming because tDn is the value MakeRn and the {[TDn]} placeholder in Meta's rn
        /// pattern put into the rn.
        /// </summary>
        public readonly static AciPropertyMeta TDnMeta = 
            new AciPropertyMeta(
                "TDn",
                "tDn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                0, 256,
                null,
                new string[] { },
                new string[] {
                "0-4294967295",
                });
        
        public readonly static AciPropertyMeta TTypeMeta = 
            new AciPropertyMeta(
                "TType",
                "tType",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null,
                null,
                new string[] {
                    "all",
                    "defaultValue",
                    "mo",
                    "name",
                },
                new string[] {
                "0-4294967295",
                });

        
        /// <summary>
        /// The rn pattern rsvConnToEpgEp-{[TDn]} matches the format MakeRn uses. The remaining
        /// arguments are the version, the OutputOnly access kind, an empty string list, the
        /// privilege list and all twelve property metas.
        /// </summary>
        public readonly static AciMoMeta Meta = 
            new AciMoMeta(
                "VnsRsVConnToEpgEp",
                "vnsRsVConnToEpgEp",
                "rsvConnToEpgEp-{[TDn]}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {
                },
                new string[] {
                    "admin",
                    "nw-svc-device",
                    "nw-svc-policy",
                },
                new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, }
            );
    }

}
