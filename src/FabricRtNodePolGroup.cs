/*
 * Holds a relation record whose target, named by tDn, is a policy group. It shares the same XML
 * round trip: LoadFromXml copies known attributes into fields, keeps unknown ones in xtraProperty
 * and recursively loads nested elements through ClassFactory, while WriteXml writes attributes
 * only under WriteXmlOption.All before its children. The RN embeds tDn in brackets, built by
 * MakeRn and described by the Meta pattern "rtnodePolGroup-{[TDn]}". The privilege list in Meta
 * and AccessPrivilege holds a single empty string.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation from a VDC or a Fabric pod to a policy group
    /// </summary>
    public class FabricRtNodePolGroup : ManagedObject
    {
        public FabricRtNodePolGroup()
        {
        }

        /// <summary>
        /// Sets the parent first, then registers with pMo, so pMo receives an object that already
        /// knows its parent.
        /// </summary>
        public FabricRtNodePolGroup(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Because tDn is set last, pMo.AddManagedObject runs while tDn is still null. If the RN is
        /// needed, call MakeRn only after construction.
        /// </summary>
        public FabricRtNodePolGroup(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Mark any artifact to represent this instance will now get updated.
        /// </summary>
        /// <returns>void</returns>
        public override void MarkDirty()
        {
            // Sets the mask to FLD_MASK0 (0xF), replacing any bits set before.
            this.dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction { get { return this.childAction; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string TCl { get { return this.tCl; } }
        public string TDn { get { return this.tDn; } }

        /// <summary>
        /// Whatever is added here is written by childWriteXml and sits beside the children found by
        /// LoadFromXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricRtNodePolGroup", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Only Dirty can suppress the element entirely, and only when IsDirty reports false.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty())
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // Falls back to the tail of dn when rn is empty. For example,
                // "uni/a/rtnodePolGroup-[uni/b/c]" yields "rtnodePolGroup-[uni/b/c]", because the
                // slashes inside brackets leave the depth counter non-zero and are passed over.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                // tDn is written last, after tCl, and is the naming value inside the RN.
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Called even under Dirty, so dirty children can be emitted beneath an attribute-free
            // parent element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved before the attribute loop, which moves the reader onto attribute nodes where
            // IsEmptyElement is false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn only if dn has already been read.
                            // Otherwise the empty value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                        default:
                            // Any attribute not listed above goes into xtraProperty under its name
                            // with the first letter uppercased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // On any exception from the switch, the value is kept by indexer assignment,
                    // so one bad attribute does not stop the rest from loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                // The child consumes its own subtree, and the loop then resumes after that child's
                // end tag.
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This method returns RN of this managed object built from the target DN.
        /// </summary>
        /// <returns>RN</returns>
        public override string MakeRn()
        {
            // tDn "uni/b/c" gives "rtnodePolGroup-[uni/b/c]". A null tDn gives
            // "rtnodePolGroup-[]".
            return string.Format("rtnodePolGroup-[{0}]", this.tDn);
        }
        /// <summary>
        /// This method returns DN of the parent managed object.
        /// </summary>
        /// <returns>Parent DN</returns>
        public string MakePDn()
        {
            // The format has no placeholders, so "None" comes back unchanged.
            return string.Format("None", new object[] {});
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// tCl is limited to "defaultValue", "fabricNodeCfg" and "unspecified".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricNodeCfg", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
	
        /// <summary>
        /// Status is the one ReadWrite property. The rest are ReadOnly except TDn, which is Naming.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtNodePolGroup", "fabricRtNodePolGroup", "rtnodePolGroup-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        /// <summary>
        /// Kept equal to the privilege array given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "" };
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = (uint)0xFL;
    }
}
