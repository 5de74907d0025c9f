/*
 * Holds one relation record read from and written back to XML, naming its target by tDn and the
 * target's class by tCl. LoadFromXml fills the private fields and the inherited dn, rn and status
 * from element attributes, keeps unknown attributes in xtraProperty and builds nested children
 * through ClassFactory. WriteXml emits the same attributes only under WriteXmlOption.All, then
 * hands children to childWriteXml. MarkDirty feeds the IsDirty check that gates output under
 * WriteXmlOption.Dirty, and MakeRn rebuilds the tDn-based RN that the static metadata describes.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation from a VDC or a Fabric pod to an L3 External node
    /// </summary>
    public class FabricRtNodeL3OutAtt : ManagedObject
    {
        public FabricRtNodeL3OutAtt()
        {
        }

        /// <summary>
        /// Links both ways: pMo is recorded as the parent, then this object is handed to pMo.
        /// </summary>
        public FabricRtNodeL3OutAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is stored only after the object has been added to pMo, so anything that add step
        /// reads from this object still sees tDn as null.
        /// </summary>
        public FabricRtNodeL3OutAtt(ManagedObject pMo, string tDn)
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
            // Sets all four low bits (0xF) of the mask at once rather than marking single fields.
            this.dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction { get { return this.childAction; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string TCl { get { return this.tCl; } }
        public string TDn { get { return this.tDn; } }

        /// <summary>
        /// Appends straight to the inherited child list and sets no parent link, unlike the
        /// constructors that take pMo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricRtNodeL3OutAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even its children. A dirty one
            // writes an element with no attributes, because every attribute below is guarded by
            // All, and then its children filtered the same way.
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
                // When rn is empty but dn is known, the regex tracks bracket depth with a
                // balancing group and strips dn up to its last slash outside square brackets. For
                // example, "uni/tn-a/rtl3extNodeL3OutAtt-[uni/x/y]" gives
                // "rtl3extNodeL3OutAtt-[uni/x/y]".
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
                w.WriteAttributeString("tDn", this.tDn);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving to the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element itself.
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
                            // dn is used only if the dn attribute came earlier in the element. If
                            // rn arrives first and is empty, it stays empty.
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
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the Add call throws, the value is stored through the indexer instead, so
                    // the attribute is still kept and the load goes on.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // This relies on each child's LoadFromXml leaving the reader on that child's end
                // tag, so the first EndElement seen here is this element's own.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the concrete type. The child joins the list before it
                // loads, so it stays there even if its load throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This method returns RN of this managed object built from the target DN.
        /// </summary>
        /// <returns>RN</returns>
        public override string MakeRn()
        {
            // Follows the Meta pattern "rtl3extNodeL3OutAtt-{[TDn]}": tDn "uni/x" gives
            // "rtl3extNodeL3OutAtt-[uni/x]". A null tDn gives empty brackets, because
            // string.Format renders null as empty.
            return string.Format("rtl3extNodeL3OutAtt-[{0}]", this.tDn);
        }
        /// <summary>
        /// This method returns DN of the parent managed object.
        /// </summary>
        /// <returns>Parent DN</returns>
        public string MakePDn()
        {
            // The format string has no placeholders, so this returns the literal "None" whatever
            // the object holds.
            return string.Format("None", new object[] {});
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l3extLNodeP", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Naming access ties tDn to the RN, matching the Meta pattern and MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
	
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtNodeL3OutAtt", "fabricRtNodeL3OutAtt", "rtl3extNodeL3OutAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// Set only by the two-argument constructor and by LoadFromXml, since the TDn property has
        /// no setter.
        /// </summary>
        private string tDn;
        private const uint FLD_MASK0 = (uint)0xFL;
    }
}
