/*
 * Maps a FabricDecommissionJob object, whose properties have only getters, to and from an XML
 * element. LoadFromXml fills the fields from attributes, sends unknown or unparsable ones to the
 * inherited xtraProperty map, and recursively loads child elements created by ClassFactory.
 * WriteXml emits the attributes only when the option is All. Other options write the element
 * around its children, and Dirty skips the element entirely when IsDirty reports nothing. MakeRn
 * builds the relative name from targetId and destShard, the two values named in the rn pattern
 * held by Meta.
 */
namespace Calranex.Aci
{
    using System.Xml;
    using System.ComponentModel.DataAnnotations;

    public class FabricDecommissionJob : ManagedObject
    {
        /// <summary>
        /// Set only while loading, and written out only under option All.
        /// </summary>
        private string childAction;
        private string descr;
        /// <summary>
        /// Second part of the relative name built by MakeRn. There is no setter, so only
        /// LoadFromXml assigns it.
        /// </summary>
        private string destShard;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// First part of the relative name. It stays at its previous value (0 on a new object) if
        /// the loaded text fails XmlConvert.ToUInt32, in which case the text goes to xtraProperty.
        /// </summary>
        private uint targetId;

        ///<summary>
        ///This Constant Field is used to mark all the dirty properties in one go.
        ///</summary>
        private const uint FLD_MASK0 = 16u - 1;

        /// <summary>
        /// Leaves every field unset, so MakeRn on such an object yields "decomcln-0-shard-",
        /// because a null destShard formats as empty.
        /// </summary>
        public FabricDecommissionJob() {}

        /// <summary>
        /// Links this object to its parent, then lets the parent register it.
        /// </summary>
        public FabricDecommissionJob(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets bits 0 to 3 (value 15). WriteXml here reads no single bit, only the IsDirty check,
        /// so the mask decides whether a Dirty write produces the element, not which attributes it
        /// holds.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Same single privilege as the one Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[]                            {
            "admin",
        };

        ///<summary>
        /// Constant holding the value for Descr As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for DestShard As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta DestShardMeta = new AciPropertyMeta("DestShard", "destShard", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue","local","undefined"}, new string[] {"0-32"});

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
        /// Constant holding the value for MonPolDn As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for Name As Per MetaModel File
        ///</summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[] {"0-4294967295"});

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
        public static readonly AciPropertyMeta TargetIdMeta = new AciPropertyMeta("TargetId", "targetId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[] {"0-4294967295"});

        ///<summary>
        /// Constant holding the value for FabricDecommissionJob class As Per MetaModel File
        ///</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricDecommissionJob", "fabricDecommissionJob", "decomcln-{targetId}-shard-{destShard}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[] {DescrMeta,DestShardMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta,TargetIdMeta});

        /// <summary>
        /// Visible within the assembly and to subclasses. Like every property of this class, it has
        /// only a getter.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        public string DestShard {
            get {
                return destShard;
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

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public string Name {
            get {
                return name;
            }
        }

        public uint TargetId {
            get {
                return targetId;
            }
        }

        #region ###### child management functions ######

        /// <summary>
        /// Appends straight to the inherited child list without setting the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion ###### End child management functions ######

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name fabricDecommissionJob to the overload below.
            WriteXml(w, "fabricDecommissionJob", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports nothing, a Dirty write emits nothing, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                  return;
            }

              w.WriteStartElement(localName);

            // Every attribute is gated on All alone, so any other option writes a bare element
            // that holds just its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("destShard", destShard);
            }

            if (option == WriteXmlOption.All)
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

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                 // An empty rn is rebuilt from dn's last segment outside square brackets. For
                 // example, "uni/fabric/outofsvc/decomcln-101-shard-local" gives
                 // "decomcln-101-shard-local".
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                 // XmlConvert writes targetId as a plain decimal number, the form ToUInt32 reads
                 // back on load.
                 w.WriteAttributeString("targetId", XmlConvert.ToString(targetId));
            }

            // Children go inside this element with the same option, ahead of the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // node, IsEmptyElement reports false.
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
                        case "destShard":
                            destShard = r.Value;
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only if dn has already been read, which depends
                            // on attribute order in the element.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "targetId":
                            // Text such as "abc" or a value above 4294967295 throws here and is
                            // handled by the catch below.
                            targetId = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Names outside the known set are stored under their capitalised form.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch {
                  // Stores the raw text of an attribute whose branch threw, replacing any entry
                  // already held under that key.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag, so the child loop must not run.
            if (empty) {
                return;
            }

            while (r.Read()) {
                // Ends at this element's own end tag; nested children consume theirs during their
                // recursive loads.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                   continue;
                }

                // The element name selects the child's type, and the child then reads itself from
                // the same reader with the same handle.
                AciBase managedObject = ClassFactory.CreateObject(r.Name);
                child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Follows the decomcln-{targetId}-shard-{destShard} pattern in Meta. For example,
            // targetId 101 and destShard "local" give "decomcln-101-shard-local", while a null
            // destShard leaves the tail empty.
            return string.Format("decomcln-{0}-shard-{1}",targetId.ToString(),destShard);
        }

        public string MakePDn() {
            // Fixed parent dn; string.Format without arguments returns the text unchanged.
            return string.Format("uni/fabric/outofsvc");
        }
    }
}
