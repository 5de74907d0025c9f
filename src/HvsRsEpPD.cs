/*
 * Maps one hvsRsEpPD object to and from an XML element whose attributes carry its properties. The
 * static AciPropertyMeta fields describe each attribute, and Meta gathers them for the class,
 * while the private string fields hold the values of one instance. LoadFromXml fills those fields
 * from the element's attributes, keeps unknown attributes in xtraProperty, then builds a child
 * object through ClassFactory for each nested element. WriteXml writes the same attributes and
 * then the children. MarkDirty and the Dirty option decide whether anything is written at all.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// The fields dn, rn, status, child, xtraProperty and dirtyMask0 are used here but not declared
    /// here, so they come from ManagedObject.
    /// </summary>
    public class HvsRsEpPD : ManagedObject
    {
        /// <summary>
        /// Each field holds attribute text exactly as read; nothing in this class parses it or
        /// checks it against the matching meta, and a field stays null until LoadFromXml meets its
        /// attribute.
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
        /// MarkDirty stores this value in dirtyMask0; 15 is binary 1111, the four lowest bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public static string[] AccessPrivilege = new string[] { "admin", "vmm-connectivity" };
        /// <summary>
        /// The metas share one argument layout: property name, XML attribute name, type, version,
        /// access, two optional numbers (0 and 256 for dn, rn and tDn, null elsewhere), a pattern
        /// or null, the allowed literal values, and a numeric range.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes year-month-dayThh:mm:ss with an optional three-digit fraction and
        /// an optional +hh:mm offset; "never" is also listed as an allowed literal.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the one ReadWrite meta besides TDn; its pattern allows up to three of created,
        /// modified and deleted joined by commas, and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compEpPD", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The property metas are listed in the order WriteXml writes the attributes; childAction
        /// is written but has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HvsRsEpPD", "hvsRsEpPD", "rsEpPD", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "vmm-connectivity" }, 
            new AciPropertyMeta[] { HvsRsEpPD.DnMeta,  HvsRsEpPD.ForceResolveMeta,  HvsRsEpPD.LcOwnMeta,  HvsRsEpPD.ModTsMeta,  HvsRsEpPD.RTypeMeta,  HvsRsEpPD.RnMeta,  HvsRsEpPD.StateMeta,  HvsRsEpPD.StateQualMeta,  HvsRsEpPD.StatusMeta,  HvsRsEpPD.TClMeta,  HvsRsEpPD.TDnMeta,  HvsRsEpPD.TTypeMeta});

        /// <summary>
        /// Every field stays null and no parent is set.
        /// </summary>
        public HvsRsEpPD()
        {

        }

        /// <summary>
        /// The parent is set first and then this object is added to pMo; a null pMo fails at the
        /// AddManagedObject call.
        /// </summary>
        public HvsRsEpPD(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This assigns the mask rather than OR-ing into it, so any bits outside FLD_MASK0 that
        /// were set before are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Within this class the backing fields are assigned only in LoadFromXml, so these getters
        /// show the last values loaded.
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
        /// This only appends to the child collection; unlike the constructor that takes a parent,
        /// it does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Uses the element name hvsRsEpPD; the overload below lets a caller choose another element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "hvsRsEpPD", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, not even its element or its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) { return; }

            w.WriteStartElement(localName);

            // Each attribute is written only under WriteXmlOption.All; any other option, including
            // Dirty on a dirty object, writes an element with no attributes that still holds its
            // children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }

            if(option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, rn is derived from dn: the balanced-bracket
                // regex strips everything up to the last slash outside square brackets. For a dn
                // of a/b-[c/d]/rsEpPD this gives rsEpPD, because the slash inside [c/d] sits at a
                // nonzero bracket depth. A dn with no such slash is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }

            // Children are written only after the last attribute, because XmlWriter does not
            // accept attributes once element content has started.
            childWriteXml(w, option);

            w.WriteEndElement();

        }

        /// <summary>
        /// Expects r on this object's start element; it consumes the attributes and then the nested
        /// elements up to this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving onto the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool bChild = r.IsEmptyElement;

            // The handle is stored before any children are built, and the same handle is passed
            // down to each child.
            SetHandle(Acihandle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    
                    // Attribute names are matched exactly and case-sensitively; a name that
                    // matches no case goes to xtraProperty.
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
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // This uses whatever dn holds at that moment, so it derives rn from
                            // the incoming dn only if the dn attribute came before rn on the
                            // element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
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
                            // Unknown attributes are kept under the name with its first letter
                            // capitalized.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    
                }
                catch
                {
                    // If the try throws, for example when Add meets a key already present, the
                    // value is stored through the indexer under the same key, so the later value
                    // wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag to read, so loading stops with r
            // still on the last attribute.
            if (bChild)
                return;

            while (r.Read())
            {
                // Each child's LoadFromXml has already read its own subtree, so the first end
                // element met here is taken as this element's closing tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace and other non-element nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child's type is chosen from the element name alone.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own loading throws.
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This always returns the literal "None"; the format string has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            string MakePDn = String.Format("None");
            return MakePDn;
        }
    }
}
