/*
 * Models a node that pairs a numeric code with a one-byte value, and both values together form its
 * relative name. LoadFromXml parses attributes into typed fields, stores unparseable or unknown
 * ones in xtraProperty, and then creates and loads a child for each nested element via
 * ClassFactory. WriteXml writes the attributes back with XmlConvert and delegates children to
 * childWriteXml. Meta and MakeRn share the ubyte-{code}-val-{value} naming pattern.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    public class DhcptlvUByte : ManagedObject {
        private string childAction;
        private ushort code;
        private string modTs;
        private byte value;

        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0 wholesale, so all four low bits end up set no
        /// matter what was there before.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIds = null;
        
        public DhcptlvUByte() { }

        /// <summary>
        /// Registration with the parent happens after the parent link is set; a null pMo would
        /// throw at the first call.
        /// </summary>
        public DhcptlvUByte(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }    

        protected internal string ChildAction { get { return childAction; } }

        public ushort Code { get { return this.code; } }

        public string ModTs { get { return this.modTs; } }

        public byte Value { get { return this.value; } }

        /// <summary>
        /// A mo that is not an AciBase makes the cast throw, and the list stays unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public static string[] AccessPrivilege = new string[] { 
        "access-protocol-l3", 
        "admin", 
        };

        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, T, hour 00-23, minutes,
        /// seconds, an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never",  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to three of created, modified and deleted separated by commas, for example
        /// modified,deleted, satisfy this pattern, as does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike a plain payload field, value is a naming property here, so two objects with the
        /// same code but different values get different relative names.
        /// </summary>
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template ubyte-{code}-val-{value} has to agree with MakeRn, which fills the same
        /// two slots in the same order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvUByte", "dhcptlvUByte", "ubyte-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin" } , new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta });

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcptlvUByte", option);
        }

        /// <summary>
        /// A clean object under Dirty produces no output, not even its children. Since each
        /// attribute is gated on All, any other option that gets through writes an element with no
        /// attributes but still recurses into children with that option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("code", XmlConvert.ToString(code));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn with a non-empty dn is replaced by the tail of dn after the last
                // slash that is not inside square brackets. Here d tracks bracket depth, so for
                // uni/node-[x/y] the output is node-[x/y].
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert writes the byte in invariant form, so a value of 7 becomes "7".
                w.WriteAttributeString("value", XmlConvert.ToString(value));
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be captured first, since after MoveToNextAttribute the reader is on an
            // attribute node and IsEmptyElement refers to that node.
            bool isEmpty = r.IsEmptyElement;
           
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                // Conversion failures fall to the catch. For example, value 256 overflows byte, so
                // the field stays as it was and "256" is kept under Value in xtraProperty.
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "code":
                        this.code = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rn":
                        // The dn fallback only sees a dn that was read earlier in attribute order;
                        // if rn comes first, an empty rn is kept as is.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "value":
                        this.value = XmlConvert.ToByte(r.Value);
                        break;
                    default:
                        // Names without a field are kept under Utils.FirstCharUpper of the name.
                        // If Add fails, the catch writes the pair through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }

                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }

            // A self-closing element has nothing more to read, and continuing would consume nodes
            // that belong to the parent.
            if (isEmpty) { return; }

            while (r.Read()) {
                // This end tag closes this element only because each child's LoadFromXml reads up
                // to its own end tag, as the loaders here do.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue;}

                // The element name decides the child's class, and the child is listed before it
                // reads its own subtree from the shared reader.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
    
        /// <summary>
        /// With code 12 and value 7, the result is ubyte-12-val-7.
        /// </summary>
        public override string MakeRn() {
            return String.Format("ubyte-{0}-val-{1}", code.ToString(), value.ToString());
        }
        
        /// <summary>
        /// With no placeholders in the format, this returns the fixed text None every time.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }
    }
}
