/*
 * Holds a set of port counter and timestamp values as a managed object and moves them to and from
 * XML. LoadFromXml copies each attribute into a typed field. Any attribute it does not know, or
 * cannot parse, goes into xtraProperty as text. It then builds child objects through ClassFactory
 * until it reaches this element's end tag. WriteXml writes the attributes back: under All it
 * writes every field, and under Dirty it writes only dn, rn, status and extras whose bit in
 * dirtyMask0 is set. The static meta objects describe each property's type, access and allowed
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci{
    public class RmonDot1d : ManagedObject
    {
        private ulong basePortDelayExceededDiscards;
        private ulong basePortMtuExceededDiscards;
        private string childAction;
        private string clearTs;
        private string modTs;
        private ulong portInDiscards;
        private ulong tpPortInFrames;
        private ulong tpPortOutFrames;
        /// <summary>
        /// Four dirty bits, as WriteXml tests them: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra
        /// properties. MarkDirty sets all of them at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;
        private static Dictionary<string, int> propertyIndex = null;

        public static string[] AccessPrivilege = { "" };

        // MO meta properties 

        public static readonly AciPropertyMeta BasePortDelayExceededDiscardsMeta = new AciPropertyMeta("BasePortDelayExceededDiscards", "basePortDelayExceededDiscards", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });    

        public static readonly AciPropertyMeta BasePortMtuExceededDiscardsMeta = new AciPropertyMeta("BasePortMtuExceededDiscards", "basePortMtuExceededDiscards", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });    

        /// <summary>
        /// The pattern accepts a year-month-day, then T and hours:minutes:seconds, then an optional
        /// three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295" });    

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });    

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295" });    

        public static readonly AciPropertyMeta PortInDiscardsMeta = new AciPropertyMeta("PortInDiscards", "portInDiscards", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });    

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });    

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });    

        public static readonly AciPropertyMeta TpPortInFramesMeta = new AciPropertyMeta("TpPortInFrames", "tpPortInFrames", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });    

        public static readonly AciPropertyMeta TpPortOutFramesMeta = new AciPropertyMeta("TpPortOutFrames", "tpPortOutFrames", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });    


        /// <summary>
        /// Lists the ten property metas in the same alphabetical order that WriteXml uses for its
        /// attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RmonDot1d", "rmonDot1d", "dbgDot1d", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ }, new string[] { "" }, new AciPropertyMeta[] { BasePortDelayExceededDiscardsMeta, BasePortMtuExceededDiscardsMeta, ClearTsMeta, DnMeta, ModTsMeta, PortInDiscardsMeta, RnMeta, StatusMeta, TpPortInFramesMeta, TpPortOutFramesMeta }); 

        public ulong BasePortDelayExceededDiscards
        {
            get { return basePortDelayExceededDiscards; }
         
        }

        public ulong BasePortMtuExceededDiscards
        {
            get { return basePortMtuExceededDiscards; }
         
        }
        protected internal string ChildAction
        {
            get { return childAction; }            
        }
        public string ClearTs
        {
            get { return clearTs; }
         
        }

        public string ModTs
        {
            get { return modTs; }
         
        }

        public ulong PortInDiscards
        {
            get { return portInDiscards; }
         
        }

        public ulong TpPortInFrames
        {
            get { return tpPortInFrames; }
         
        }

        public ulong TpPortOutFrames
        {
            get { return tpPortOutFrames; }
         
        }

        /// <summary>
        /// Marks dn, rn, status and the extras as changed, so a later Dirty write includes all four
        /// groups. The read-only counters are not included.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast to AciBase throws InvalidCastException if mo does not derive from it.
            this.child.Add((AciBase)mo);
        }

        public RmonDot1d() {
        }
        /// <summary>
        /// Links both ways: this object records its parent, and the parent adds this object to its
        /// own children.
        /// </summary>
        public RmonDot1d(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rmonDot1d", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With nothing dirty, the whole element is skipped, and so are its children, because
            // childWriteXml is never reached.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // A counter whose text failed to parse at load is kept raw in xtraProperty under the
            // same upper-cased name. Skipping it here stops a second attribute of the same name
            // when the extras loop writes the raw text.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BasePortDelayExceededDiscards"))
            {
                w.WriteAttributeString("basePortDelayExceededDiscards", XmlConvert.ToString(this.basePortDelayExceededDiscards));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BasePortMtuExceededDiscards"))
            {
                w.WriteAttributeString("basePortMtuExceededDiscards", XmlConvert.ToString(this.basePortMtuExceededDiscards));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("clearTs", this.clearTs);
            }

            // Outside Dirty mode dn is always written; in Dirty mode it is written only when bit
            // 0x01 is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PortInDiscards"))
            {
                w.WriteAttributeString("portInDiscards", XmlConvert.ToString(this.portInDiscards));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02) != 0))
            {
                // When rn is empty, it is derived from dn by deleting everything up to the last
                // '/' that is not inside square brackets. For example, "a/b-[x/y]/c" gives "c",
                // because the slash in "[x/y]" sits at bracket depth one and is passed over.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TpPortInFrames"))
            {
                w.WriteAttributeString("tpPortInFrames", XmlConvert.ToString(this.tpPortInFrames));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TpPortOutFrames"))
            {
                w.WriteAttributeString("tpPortOutFrames", XmlConvert.ToString(this.tpPortOutFrames));
            }
            // The extras share one dirty bit, 0x08, so under Dirty either all of them are written
            // or none are.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0))
            {
                foreach (string prop in this.xtraProperty.Keys)
                {
                    // Names were stored with an upper-cased first letter, so lowering it restores
                    // the original attribute name, e.g. "FooBar" is written as "fooBar".
                    w.WriteAttributeString(Utils.FirstCharLower(prop), this.xtraProperty[prop]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving to the attributes, because once the reader sits on
            // an attribute node IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;            
            this.SetHandle(Acihandle); //Method to set connection handle
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "basePortDelayExceededDiscards":
                            this.basePortDelayExceededDiscards = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "basePortMtuExceededDiscards":
                            this.basePortMtuExceededDiscards = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "clearTs":
                            this.clearTs = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "portInDiscards":
                            this.portInDiscards = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            // This depends on attribute order: dn is used only if its attribute
                            // came earlier. If rn is empty and dn comes later, this.dn is still
                            // unset here and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tpPortInFrames":
                            this.tpPortInFrames = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tpPortOutFrames":
                            this.tpPortOutFrames = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept with an upper-cased first letter and
                            // written back with it lowered, so they survive a load and save.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A parse failure lands here. For example, tpPortInFrames="abc" or a value
                    // above ulong's maximum makes XmlConvert.ToUInt64 throw, and the raw text is
                    // kept under "TpPortInFrames" while the field keeps its old value. The indexer
                    // is used instead of Add so a repeated name replaces the entry rather than
                    // throwing.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // the nodes that follow it.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes up to its own end tag, so the first EndElement
                // this loop meets belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comment nodes between children are ignored.
                    continue;
                }
                // The element name alone chooses the class to build. Each child is loaded with the
                // same handle as its parent.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
            // With no format arguments, string.Format returns its text unchanged, so this always
            // returns "None" whatever the object's dn.
            return string.Format(@"None");
        }
    }
}
