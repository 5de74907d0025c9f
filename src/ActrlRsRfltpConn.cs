/*
 * Models one read-only managed object as a set of string attributes that round-trip through XML
 * under the element name actrlRsRfltpConn. LoadFromXml fills the private fields from a reader's
 * attributes, keeps unknown attributes in xtraProperty and recursively builds child objects
 * through ClassFactory. WriteXml emits the same attributes and then the children. The public
 * getters only expose what loading stored, because nothing else in this class assigns those
 * fields. The static metadata describes each attribute for code that inspects the model, and
 * MakeRn returns a fixed relative name that matches the one recorded in Meta.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
    /// <summary>
    /// Values are kept as raw strings exactly as read, and no property here parses them or checks
    /// them against the metadata below.
    /// </summary>
    public class ActrlRsRfltpConn : ManagedObject
    {
        /// <summary>
        /// Creates an instance with no parent and all fields null, and LoadFromXml can then
        /// populate it.
        /// </summary>
        public ActrlRsRfltpConn()
        {
        }
        /// <summary>
        /// Links this object to pMo first and then registers it in pMo's own collection, so both
        /// directions of the relation exist once construction ends. A null pMo fails no later than
        /// the AddManagedObject call.
        /// </summary>
        public ActrlRsRfltpConn(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright instead of combining it with earlier bits, so any previous
        /// dirtyMask0 value is discarded.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Visible only to derived types and this assembly. Like the other getters, it returns
        /// whatever LoadFromXml last stored, or null before any load.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }


        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }


        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }


        public string ModTs
        {
            get
            {
                return modTs;
            }
        }


        public string ParentSKey
        {
            get
            {
                return parentSKey;
            }
        }


        public string RType
        {
            get
            {
                return rType;
            }
        }


        /// <summary>
        /// Holds the raw string, and StateMeta lists the named values declared for this attribute.
        /// </summary>
        public string State
        {
            get
            {
                return state;
            }
        }


        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }


        public string TCl
        {
            get
            {
                return tCl;
            }
        }


        public string TDn
        {
            get
            {
                return tDn;
            }
        }


        public string TType
        {
            get
            {
                return tType;
            }
        }


        #region Add Child
        /// <summary>
        /// Appends mo to the child list and nothing more: unlike the pMo constructor, it sets no
        /// parent link on mo, and it does not check whether mo was already added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {

            child.Add(mo);
        }
        #endregion
        /// <summary>
        /// Delegates with the fixed element name, so every write through this overload produces an
        /// actrlRsRfltpConn element, while the overload below lets a caller choose the name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "actrlRsRfltpConn", option);
        }
        /// <summary>
        /// With the Dirty option and a clean object, nothing at all is written, not even an empty
        /// element.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
                // Each attribute is written only for the All option, so a Dirty write of a dirty
                // object emits a bare element that carries just its children.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("childAction", this.childAction);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dn", this.dn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("forceResolve", this.forceResolve);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("modTs", this.modTs);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("parentSKey", this.parentSKey);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rType", this.rType);
                // When rn is empty but dn is set, rn is derived by stripping dn up to its last
                // slash outside square brackets. For dn uni/tn-a/rsrfltpConn, the regex removes
                // uni/tn-a/ and rsrfltpConn is written. The balancing group d must be empty before
                // the final slash can match, so slashes inside [...] are never the cut point.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("state", this.state);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("stateQual", this.stateQual);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("status", this.status);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tCl", this.tCl);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tDn", this.tDn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tType", this.tType);
//  Write Child 
                childWriteXml(w, option);
            // Closes the element only after the children have been written, so nested objects stay
            // nested inside it in the output.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. On return, the reader sits on that
        /// element's end tag, or still on the start tag when the element is empty, which lets a
        /// parent's read loop continue from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement reports false
            // while the reader is on an attribute, and a late read would send an empty element
            // into the child loop.
            bool isEmptyTag = r.IsEmptyElement ;
            // The same handle is stored here and passed to every child load below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The derivation uses the dn field as filled so far, so it only works
                            // when the dn attribute came earlier in the element. An empty rn seen
                            // before dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept rather than dropped, keyed by
                            // Utils.FirstCharUpper of the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                     // Reached when anything in the try throws, such as Add refusing a key that
                     // already exists, and the value is then stored through the indexer instead.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has neither children nor an end tag, so reading further would
            // consume the parent's following nodes.
            if(isEmptyTag)
            return;
            while (r.Read())
            {
                // Nested loads consume their own end tags, so the first EndElement seen at this
                // level belongs to this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                    // Text, whitespace and comment nodes between children are skipped.
                    if (r.NodeType != System.Xml.XmlNodeType.Element)
                        continue;
                    // The element name picks the concrete type. The child is added to the list
                    // before it loads, so it stays in the list even if its own load throws
                    // partway.
                    AciBase nCh =  ClassFactory.CreateObject(r.Name);
                    child.Add(nCh);
                    nCh.LoadFromXml(r, Acihandle);
            }
            return;
        }

        
        /// <summary>
        /// Returns the same literal for every instance because this type has no naming property. It
        /// matches the rn format given in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return "rsrfltpConn";
        }

        /// <summary>
        /// Returns the literal None regardless of state, since string.Format with no arguments just
        /// returns its format string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// Holds the same two privileges as the list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {    "admin", "tenant-security"     };


        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, the version constant, an
        /// access kind, two optional uint values, an optional pattern, a list of named values and a
        /// range string. Here, only Dn, Rn and TDn get the values 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, a T, hours 00 to 23, minutes,
        /// seconds, an optional three-digit fraction and an optional +hh:mm offset, with never as a
        /// named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// This is the only entry in this class whose range string starts at 1.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default", "implicit" }, new string[] {  "1-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Status is ReadWrite, and its pattern accepts up to three comma-separated words from
        /// created, modified and deleted, such as created,modified. The status field is inherited,
        /// since it is not declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzRFltP" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Bundles the class name, XML element name, rn format, version, OutputOnly access,
        /// privileges and the thirteen property entries. childAction is read and written by this
        /// class but has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "ActrlRsRfltpConn", 
            "actrlRsRfltpConn", 
            "rsrfltpConn", 
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{        }, 
            new string[]{        "admin",         "tenant-security"     }, 
            new AciPropertyMeta[]
            {
                DnMeta,
                ForceResolveMeta,
                LcOwnMeta,
                ModTsMeta,
                ParentSKeyMeta,
                RTypeMeta,
                RnMeta,
                StateMeta,
                StateQualMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
                TTypeMeta
            });

        /// <summary>
        /// Backing fields for the getters above, while dn, rn and status are inherited rather than
        /// declared here.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        /// <summary>
        /// This is the value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;

    }
}
