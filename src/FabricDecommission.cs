/*
 * Maps a FabricDecommission managed object to and from an XML element, and keeps a dirty-bit mask
 * so that a partial write can carry only what changed. LoadFromXml copies each known attribute
 * into its field. It parks unknown or unparsable attributes in the inherited xtraProperty map and
 * recursively loads child elements built by ClassFactory. WriteXml walks the same fields: under
 * All it emits everything, and under Dirty it emits only those of descr, dn, name, rn, status and
 * the extra attributes whose bits are set in the inherited dirtyMask0. In this class, the Descr
 * and Name setters and MarkDirty set those bits.
 */
namespace Calranex.Aci
{
    using System.Xml;
    using System.ComponentModel.DataAnnotations;

    public class FabricDecommission : ManagedObject
    {
        /// <summary>
        /// Assigned only by LoadFromXml, and emitted only by a WriteXml call with option All.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string nodeDn;
        /// <summary>
        /// Stays at its previous value (0 on a new object) when the loaded text fails
        /// XmlConvert.ToUInt32. The raw text then lives in xtraProperty and is written in place of
        /// this value.
        /// </summary>
        private uint targetId;
        private string tickCount;
        /// <summary>
        /// A loaded value above 65535 fails XmlConvert.ToUInt16, so it is kept as text in
        /// xtraProperty instead of here.
        /// </summary>
        private ushort uid;
        private string wipe;

        ///<summary>
        /// Mask for Descr
        ///</summary>
        private const uint FLD_MASK0_DESCR = (uint)0x1u << 4;

        ///<summary>
        /// Mask for Name
        ///</summary>
        private const uint FLD_MASK0_NAME = (uint)0x1u << 5;

        ///<summary>
        ///This Constant Field is used to mark all the dirty properties in one go.
        ///</summary>
        private const uint FLD_MASK0 = 64u - 1;

        /// <summary>
        /// Leaves every field null or zero, so until LoadFromXml or a setter runs, WriteXml emits
        /// these as empty or zero attributes.
        /// </summary>
        public FabricDecommission() {}

        /// <summary>
        /// Sets this object's parent link, then has the parent register it, so the two are
        /// connected in both directions.
        /// </summary>
        public FabricDecommission(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// FLD_MASK0 is 63, which covers bits 0 to 5: dn (1), rn (2), status (4), extra attributes
        /// (8), descr (16) and name (32). The next Dirty write therefore emits all of them.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the same single privilege that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[]                            {
            "admin",
        };

        ///<summary>
        /// Constant holding the value for Descr As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for Dn As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for LcOwn As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for ModTs As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for Name As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for NodeDn As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta NodeDnMeta = new AciPropertyMeta("NodeDn", "nodeDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for Rn As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for Status As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for TargetId As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta TargetIdMeta = new AciPropertyMeta("TargetId", "targetId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for TickCount As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta TickCountMeta = new AciPropertyMeta("TickCount", "tickCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"DelayedDecommissionTime","defaultValue"}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for Uid As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for Wipe As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta WipeMeta = new AciPropertyMeta("Wipe", "wipe", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for FabricDecommission class As Per MetaModel File
        ///</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricDecommission", "fabricDecommission", "decommission", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] {DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,NameMeta,NodeDnMeta,RnMeta,StatusMeta,TargetIdMeta,TickCountMeta,UidMeta,WipeMeta});

        /// <summary>
        /// Visible within the assembly and to subclasses, but it has no setter, so only LoadFromXml
        /// changes it.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Anchored with ^ and $, so the whole value must match, whereas the same character class
        /// in DescrMeta is unanchored.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Throws ValidationException before the bit or the field changes, so a rejected
                // value leaves the object untouched. For example, "a<b" fails because '<' is
                // outside the class, as does any 129-character string. Null passes, because
                // RegularExpressionAttribute treats null as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // Sets bit 16 even when the value is unchanged, so the next Dirty write includes
                // descr.
                dirtyMask0 |= (uint)FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Allows only letters, digits, '-', '.', ':' and '_', up to 64 of them. For example,
        /// "node-101" passes, and "node 101" fails on the space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                // Validation runs before the bit and field updates, as in Descr, so a failing
                // value changes nothing.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                // Bit 32 marks name for the next Dirty write.
                dirtyMask0 |= (uint)FLD_MASK0_NAME;
                name = value;
            }
        }

        public string NodeDn {
            get {
                return nodeDn;
            }
        }

        /// <summary>
        /// Reads 0 after a failed parse on a new object; the unparsed text is then written back
        /// through xtraProperty.
        /// </summary>
        public uint TargetId {
            get {
                return targetId;
            }
        }

        public string TickCount {
            get {
                return tickCount;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        public string Wipe {
            get {
                return wipe;
            }
        }

        #region ###### child management functions ######

        /// <summary>
        /// Appends directly to the inherited child list. Unlike the parent constructor, it does not
        /// set the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion ###### End child management functions ######

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name fabricDecommission and defers to the overload that takes
            // it.
            WriteXml(w, "fabricDecommission", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports nothing to send, a Dirty write produces no element at all, not
            // even an empty tag, and skips the children too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                  return;
            }

              w.WriteStartElement(localName);

            // Attributes tested only against All (childAction, lcOwn, modTs, nodeDn, targetId,
            // tickCount, uid, wipe) are left out of every other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // Every option other than Dirty writes descr; Dirty writes it only when bit 16 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }

            // dn uses mask 1, which in this class only MarkDirty sets.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("modTs", modTs);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("nodeDn", nodeDn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                // When rn is empty but dn is not, rn becomes the part of dn after its last slash
                // that lies outside square brackets. The balancing group d counts open brackets,
                // and the conditional rejects any slash while d is still open. For example,
                // "uni/tn-a/ap-[x/y]" yields "ap-[x/y]" and "sys/decommission" yields
                // "decommission", while a dn with no such slash comes back unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            // Left out when xtraProperty holds TargetId, as after a failed parse in LoadFromXml.
            // The attribute then comes out once, through the loop below, carrying the original
            // text rather than 0.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TargetId"))
            {
                 w.WriteAttributeString("targetId", XmlConvert.ToString(targetId));
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("tickCount", tickCount);
            }

            // Same rule as targetId, keyed on Uid.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                 w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("wipe", wipe);
            }

            // All extra attributes share mask 8, and each one is written under the
            // Utils.FirstCharLower form of its key.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element with the same option, before the closing
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now. After MoveToNextAttribute the reader sits on an
            // attribute node, where it reports false, and a self-closing element would then enter
            // the child loop.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "nodeDn":
                            nodeDn = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute came earlier in the
                            // element. If an empty rn appears first, dn is still unset and rn
                            // stays empty here, though WriteXml derives it again on output.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "targetId":
                            // XmlConvert.ToUInt32 throws on text such as "abc" or "4294967296".
                            // The catch below then stores the raw text, and targetId keeps its
                            // previous value.
                            targetId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "tickCount":
                            tickCount = r.Value;
                            break;
                        case "uid":
                            // "65536" overflows ushort here and takes the same catch path as a bad
                            // targetId.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "wipe":
                            wipe = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept so they can be written out again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch {
                  // Reached when a branch throws. The raw text is stored under the capitalised
                  // attribute name, which is the key WriteXml checks before writing targetId or
                  // uid.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that follow it in the parent.
            if (empty) {
                return;
            }

            while (r.Read()) {
                // The first EndElement reached here is this element's own, because each child's
                // recursive LoadFromXml consumes its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                   continue;
                }

                // The element name alone picks the concrete type. The new object is added to the
                // child list and then loads itself from the same reader, recursing into deeper
                // levels.
                AciBase managedObject = ClassFactory.CreateObject(r.Name);
                child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Returns the fixed parent dn "sys"; string.Format without arguments returns the
            // format text as is.
            return string.Format("sys");
        }
    }
}
