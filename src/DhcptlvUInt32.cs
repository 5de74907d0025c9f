/*
 * Models a node that pairs a 16-bit code with a 32-bit value, and the code and value together make
 * up its relative name. LoadFromXml reads the attributes into fields, routes unknown or
 * unconvertible ones to xtraProperty, and recursively loads a ClassFactory-built child for each
 * nested element. WriteXml serialises the attributes and then calls childWriteXml for nested
 * content. The ValueMeta type and the uint32-{code}-val-{value} template match the uint value
 * field and MakeRn.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    public class DhcptlvUInt32 : ManagedObject {
        private string childAction;
        private ushort code;
        private string modTs;
        private uint value;

        /// <summary>
        /// Assigned whole by MarkDirty, this leaves dirtyMask0 with exactly its four low bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIds = null;
        
        public DhcptlvUInt32() { }

        /// <summary>
        /// The parent link is set before the parent adds this object, and a null pMo throws on the
        /// first call.
        /// </summary>
        public DhcptlvUInt32(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }    

        protected internal string ChildAction { get { return childAction; } }

        public ushort Code { get { return this.code; } }

        public string ModTs { get { return this.modTs; } }

        public uint Value { get { return this.value; } }

        /// <summary>
        /// A non-AciBase argument makes the cast throw before the list is touched.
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
        /// Timestamps must look like year-month-dayThh:mm:ss, with month 01-12, day 00-31 and hour
        /// 00-23, optionally followed by three fraction digits and a +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never",  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts the empty string or up to three of created, modified and deleted joined by
        /// commas, for example created,modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Both code and value carry Naming access, so the 32-bit value takes part in the object's
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming template here and the format string in MakeRn must list code and value in the
        /// same order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvUInt32", "dhcptlvUInt32", "uint32-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin" } , new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta });

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcptlvUInt32", option);
        }

        /// <summary>
        /// Dirty plus a clean object writes nothing and skips children. All attributes need All, so
        /// any other option that passes writes an attribute-free element and forwards that option
        /// to the children.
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
                // With rn empty and dn set, everything in dn up to the last slash outside square
                // brackets is removed, with d counting bracket depth. For example, uni/node-[x/y]
                // becomes node-[x/y].
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert gives the invariant decimal form, so 100000 is written without
                // separators.
                w.WriteAttributeString("value", XmlConvert.ToString(value));
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is stored before moving onto attributes, because on an attribute node
            // IsEmptyElement does not report the element's state.
            bool isEmpty = r.IsEmptyElement;
           
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                // A failed conversion ends in the catch. For example, value 4294967296 overflows
                // uint, so value is left unchanged and the text is kept under Value in
                // xtraProperty.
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
                        // Only a dn read before this attribute can fill an empty rn; if dn comes
                        // later, rn remains empty.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "value":
                        this.value = XmlConvert.ToUInt32(r.Value);
                        break;
                    default:
                        // Extra attributes are keyed by Utils.FirstCharUpper of the name. Should
                        // Add throw, the catch stores the pair through the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }

                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }

            // A self-closing element has no children or end tag, so stopping here leaves the
            // parent's nodes unread.
            if (isEmpty) { return; }

            while (r.Read()) {
                // This end tag belongs to this element only because every nested loader, like this
                // one, reads through its own end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue;}

                // The element name chooses the child's class. The child is listed first and then
                // fills itself from the shared reader, descendants included.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
    
        /// <summary>
        /// With code 51 and value 100000, the result is uint32-51-val-100000.
        /// </summary>
        public override string MakeRn() {
            return String.Format("uint32-{0}-val-{1}", code.ToString(), value.ToString());
        }
        
        /// <summary>
        /// String.Format with no placeholders returns the format unchanged, so the result is always
        /// None.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }
    }
}
