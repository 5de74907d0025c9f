/*
 * Maps one fvRsStCEpDefToNode element to an object and back, with tDn as the value that names it.
 * The two-argument constructor links the object under a parent and sets tDn, and MakeRn turns tDn
 * into the bracketed rn. LoadFromXml fills the private fields from the attributes, keeps unknown
 * ones in xtraProperty and loads each child element through ClassFactory from the same reader.
 * WriteXml writes the attributes back when the option is All and nests the children through
 * childWriteXml.
 */
#pragma warning disable 109


using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class FvRsStCEpDefToNode : ManagedObject
    {
        public FvRsStCEpDefToNode() {}
        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it. Nothing here sets tDn, so
        /// MakeRn gives "rsstCEpDefToNode-[]" until a tDn attribute is loaded.
        /// </summary>
        public FvRsStCEpDefToNode(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// pMo.AddManagedObject runs before tDn is assigned, so during that call this object's tDn,
        /// and hence MakeRn, is not yet set.
        /// </summary>
        public FvRsStCEpDefToNode(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Assigns FLD_MASK0 outright, so dirtyMask0 afterward holds exactly those bits whatever it
        /// held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }
        /// <summary>
        /// These getters have no setters; outside the two-argument constructor, which sets tDn, the
        /// fields change only in LoadFromXml.
        /// </summary>
        public string ForceResolve
        {
            get { return forceResolve; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string RType
        {
            get { return rType; }
        }
        public string State
        {
            get { return state; }
        }
        public string StateQual
        {
            get { return stateQual; }
        }
        public string TCl
        {
            get { return tCl; }
        }
        public string TDn
        {
            get { return tDn; }
        }
        public string TType
        {
            get { return tType; }
        }
        /// <summary>
        /// Adds mo through an explicit cast to AciBase and, unlike the constructors, sets no parent
        /// link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml( w, "fvRsStCEpDefToNode", option );
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under the Dirty option a clean object returns before writing its start tag or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement( localName );
            // Every attribute is written only for the All option, so a dirty object written under
            // Dirty becomes an element with no attributes holding only what childWriteXml emits.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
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
                w.WriteAttributeString("rType", rType);
            }
            // The regex tracks bracket depth with balancing group d, pushing on [ and popping on
            // ], and the conditional lets it end only on a slash at depth zero. That keeps a tDn
            // containing slashes, and nested brackets such as pathep-[eth1/1], inside the rn. A dn
            // with no slash at depth zero is written whole.
            if (option == WriteXmlOption.All)
            {
                // When rn is empty it falls back to the part of dn after the last slash outside
                // brackets. For example
                // ".../rsstCEpDefToNode-[topology/pod-1/paths-101]" yields "rsstCEpDefToNode-[topology/pod-1/paths-101]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // Children go after every attribute and before the end tag, so they nest inside this
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool fr;
            // IsEmptyElement must be read here, before MoveToNextAttribute moves the reader onto
            // an attribute node where the flag no longer refers to the element.
            fr = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try
                {
                    // Attributes are taken in document order, so an empty rn falls back only on a
                    // dn read before it, or on whatever dn already held.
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
                            // Uses the same bracket-aware regex as WriteXml; a non-empty rn
                            // attribute is stored exactly as read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // tDn is stored as read, so MakeRn on a loaded object uses the
                            // attribute's text unchanged.
                            this.tDn = r.Value;
                             break;
                        case "tType":
                            this.tType = r.Value;
                             break;
                        default:
                            // Unknown attributes are kept under a name with its first letter in
                            // upper case. A repeated name makes Add throw inside the try, and the
                            // catch then replaces the stored value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                             break;
                    }
                }
                catch
                {
                    // Setting through the indexer replaces any earlier value under that name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element ends after its attributes, so the reader is left on the last
            // attribute for the caller's next Read.
            if (fr) { return; }

            while(r.Read())
            {
                // Each child's LoadFromXml consumes through its own end tag, so the first
                // EndElement reached in this loop closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is listed before it loads, so it stays in child even if its
                // LoadFromXml throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }

        }
        /// <summary>
        /// Wraps tDn in brackets after the fixed prefix without escaping. For example tDn
        /// "topology/pod-1/paths-101/pathep-[eth1/1]" gives
        /// "rsstCEpDefToNode-[topology/pod-1/paths-101/pathep-[eth1/1]]". A null tDn gives
        /// "rsstCEpDefToNode-[]".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("rsstCEpDefToNode-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the literal "None" regardless of state, unlike MakeRn, which reads tDn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// The same three privileges are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };
        /// <summary>
        /// Each property meta pairs a getter name with the attribute name WriteXml and LoadFromXml
        /// use; here Status is ReadWrite and TDn is the only one marked Naming.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, such as "deleted",
        /// and matches an empty value too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fabricAPathEp","fabricPathEp","fabricPathGrp","unspecified"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern places TDn inside brackets after the prefix, the same shape MakeRn
        /// builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsStCEpDefToNode", "fvRsStCEpDefToNode", "rsstCEpDefToNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        /// <summary>
        /// Backing fields for the getters; dn, rn and status are used above but declared outside
        /// this class.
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
        /// The value MarkDirty stores; its four low bits are set.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
    }

}
