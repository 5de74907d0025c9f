/*
 * Models a node that pairs a numeric code with a 16-bit value, and the code and value jointly name
 * the node. LoadFromXml converts each known attribute into its typed field and diverts unknown or
 * invalid attributes to xtraProperty. It then reads nested elements, creating each child through
 * ClassFactory and letting it load itself. WriteXml emits the attributes in a fixed order and
 * passes children on to childWriteXml. MakeRn and the Meta template both follow
 * uint16-{code}-val-{value}.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    public class DhcptlvUInt16 : ManagedObject {
        private string childAction;
        private ushort code;
        private string modTs;
        private ushort value;

        /// <summary>
        /// MarkDirty assigns this value outright, so dirtyMask0 ends with its low four bits set and
        /// earlier bits are discarded.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIds = null;
        
        public DhcptlvUInt16() { }

        /// <summary>
        /// The object knows its parent before it is handed to AddManagedObject; passing null throws
        /// at once.
        /// </summary>
        public DhcptlvUInt16(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }    

        protected internal string ChildAction { get { return childAction; } }

        public ushort Code { get { return this.code; } }

        public string ModTs { get { return this.modTs; } }

        public ushort Value { get { return this.value; } }

        /// <summary>
        /// The AciBase cast throws for any other type, so no entry is added.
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
        /// The timestamp pattern is year-month-dayThh:mm:ss with month 01-12, day 00-31 and hour
        /// 00-23, plus an optional .fff fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never",  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The empty string matches, as do up to three comma-separated words from created, modified
        /// and deleted, such as created,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Value is a naming property alongside code, so it appears in the relative name and not
        /// only as data.
        /// </summary>
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// MakeRn must produce the same uint16-{code}-val-{value} shape that this template
        /// declares.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvUInt16", "dhcptlvUInt16", "uint16-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin" } , new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta });

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcptlvUInt16", option);
        }

        /// <summary>
        /// A Dirty write of a clean object returns before the start tag, so children are skipped
        /// too. Every attribute requires All, so any other option that passes produces only the
        /// element and its children's output under that option.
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
                // If rn is empty and dn is set, the name is whatever follows the last slash in dn
                // that sits outside square brackets, using group d as a depth counter. For
                // example, uni/node-[x/y] yields node-[x/y].
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                // A value of 1500 is written as "1500" by XmlConvert, independent of culture.
                w.WriteAttributeString("value", XmlConvert.ToString(value));
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is only meaningful on the element node, and the attribute loop moves
            // the reader off it, so it is saved here.
            bool isEmpty = r.IsEmptyElement;
           
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                // Any exception from a case leads to the catch. For example, value 65536 overflows
                // ushort, the field keeps its previous value, and the text goes into xtraProperty
                // under Value.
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
                        // An empty rn can only be rebuilt from a dn that came earlier among the
                        // attributes; otherwise it stays empty.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "value":
                        this.value = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Extra attributes are stored under Utils.FirstCharUpper of their name,
                        // and the catch repeats the store through the indexer if Add throws.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }

                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }

            // Returning for a self-closing element stops the read loop from stepping past this
            // element into the parent's content.
            if (isEmpty) { return; }

            while (r.Read()) {
                // Returning on the first end tag is correct only because each child's LoadFromXml
                // consumes its subtree through its own end tag, as the loaders here do.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue;}

                // ClassFactory picks the class from the element name, and the child is added to
                // the list before it loads from the same reader.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
    
        /// <summary>
        /// With code 3 and value 1500, the result is uint16-3-val-1500.
        /// </summary>
        public override string MakeRn() {
            return String.Format("uint16-{0}-val-{1}", code.ToString(), value.ToString());
        }
        
        /// <summary>
        /// A format string without placeholders comes back unchanged, so the result is always None.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }
    }
}
