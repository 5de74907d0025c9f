/*
 * Maps one identSourceContext XML element to an object with read-only fields, and writes it back
 * out. LoadFromXml fills the private fields and the inherited dn, rn and status from attributes.
 * Attributes it does not know or cannot convert go into xtraProperty, and each nested element
 * becomes a child that ClassFactory creates and that reads its own subtree. WriteXml reverses
 * this: it writes the attributes, then hands the children to childWriteXml. The static
 * AciPropertyMeta fields describe each attribute and are gathered into Meta.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;


namespace Calranex.Aci
{   
	/// <summary>
    /// A source of identity attributes for an Endpoint.
    /// </summary>
    public class IdentSourceContext : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private byte shard;
        /// <summary>
        /// ORing 0x0, 0x1, 0x2, 0x4 and 0x8 gives 0xF (15), so only the four lowest bits are set.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x0L | (uint)0x1L | (uint)0x2L | (uint)0x4L | (uint)0x8L;
        private static Dictionary<string, int> attributeIndex;
        public IdentSourceContext() : base()
        {
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then the parent adds this
        /// object to its own collection.
        /// </summary>
        public IdentSourceContext(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs, so any bit outside the low four that was set earlier is
        /// cleared, and the mask ends up as exactly 0xF.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public byte Shard
        {
            get { return shard; }
        }
        /// <summary>
        /// Appends through an explicit cast to AciBase and sets no parent link, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "identSourceContext", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even an empty element, so its
            // children are skipped too. A dirty object still gets no attributes, because each
            // attribute below is written only under All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Write Attributes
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
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, rn is derived from dn. The balancing groups
                // count square brackets, and the greedy match stops at the last slash outside any
                // brackets, so everything up to and including that slash is removed. For dn
                // "a/b-[c/d]" the slash inside the brackets is refused, giving "b-[c/d]"; a dn
                // with no such slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the byte in invariant decimal form, so 7 becomes "7" whatever
                // the current culture.
                w.WriteAttributeString("shard", XmlConvert.ToString(shard));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children come after every attribute, because XmlWriter cannot add attributes once
            // element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read while the reader still sits on the element, because once
            // MoveToNextAttribute moves it onto an attribute, the property no longer describes the
            // element.
            bool fSelfClosed = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Read Attributes
            while (r.MoveToNextAttribute())
            {
                // If a conversion throws, the raw text goes into xtraProperty and the field keeps
                // its earlier value. For example, shard "300" is out of byte range.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": {
                                childAction = r.Value;
                                break;
                            }
                        case "dn": {
                                dn = r.Value;
                                break;
                            }
                        case "lcOwn": {
                                lcOwn = r.Value;
                                break;
                            }
                        case "modTs": {
                                modTs = r.Value;
                                break;
                            }
                        case "rn": {
                                // Uses whatever dn holds at this moment, so the derivation from dn
                                // works only if the dn attribute came earlier in the element.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "shard": {
                                shard = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "status": {
                                status = r.Value;
                                break;
                            }
                        default: {
                                // Unknown attributes are kept under an upper-first name, so
                                // "fooBar" is stored as "FooBar".
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }

                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closed element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (fSelfClosed)
                return;
            // Load Childs
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the next end element seen
                // here is this element's closing tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // This local shadows the inherited child list, which is why the list is reached as
                // this.child.
                AciBase child;
                child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it is already in the list while its own
                // attributes and children are read.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Always returns "None"; string.Format with no placeholders returns its format text
        /// unchanged.
        /// </summary>
        public string MakePDn()
        {
            string dn = string.Format("None");
            return dn;
        }
        /// <summary>
        /// Of the six property metas, only StatusMeta is ReadWrite; the others are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts year-month-day, a T, an hour from 00 to 23, minutes and seconds, an optional
        /// three-digit fraction and an optional "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard", "shard", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, as in
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists all six property metas but has none for childAction, which WriteXml still writes.
        /// The third argument is the fixed text identSource, with no placeholder.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IdentSourceContext", "identSourceContext", "identSource", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardMeta, StatusMeta });

    }
}
