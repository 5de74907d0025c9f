/*
 * Models a node that pairs a numeric code with a text value and moves it to and from XML.
 * LoadFromXml fills the private fields from an element's attributes and parks any attribute it
 * cannot place in xtraProperty. It then builds one child object through ClassFactory for each
 * nested element. WriteXml emits the same attributes and passes the children to childWriteXml. The
 * static metas describe each property and the naming template, and MakeRn builds the relative name
 * from code alone; within this class the private fields are set only by LoadFromXml.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    public class DhcptlvText : ManagedObject {
        private string childAction;
        private ushort code;
        private string modTs;
        private string value;

        /// <summary>
        /// All four low bits are set, and MarkDirty assigns this whole mask, replacing whatever
        /// dirtyMask0 held rather than adding to it.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIds = null;
        
        public DhcptlvText() { }

        /// <summary>
        /// The parent link is set before registering with the parent, so the parent receives an
        /// object that already points back to it; pMo is dereferenced, so it cannot be null.
        /// </summary>
        public DhcptlvText(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }    

        protected internal string ChildAction { get { return childAction; } }

        public ushort Code { get { return this.code; } }

        public string ModTs { get { return this.modTs; } }

        public string Value { get { return this.value; } }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public static string[] AccessPrivilege = new string[] { 
        "access-protocol-l3", 
        "admin", 
        };

        /// <summary>
        /// Code is the naming property, so both MakeRn and the text-{code} template in Meta build
        /// the relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepted timestamps have a four-digit year, month 01-12, day 00-31, a T, hour 00-23,
        /// minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never",  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Matches up to three of created, modified and deleted joined by commas, such as
        /// created,modified, and also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template text-{code} must stay in step with MakeRn, and the privilege list
        /// repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvText", "dhcptlvText", "text-{code}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin" } , new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta });

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcptlvText", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing at all, children included. Attributes are
        /// written only for All, so any other option that passes the first check yields a bare
        /// element whose children still receive that option.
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
                // When rn is empty but dn is set, rn is derived from dn by dropping everything up
                // to the last slash outside square brackets, with the balancing group d counting
                // open brackets. For dn uni/node-[x/y], the slash inside the brackets cannot end
                // the match, so the result is node-[x/y].
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("value", value);
            }
            // Children are written after every attribute and before WriteEndElement, so they nest
            // inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before the attribute loop because, once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
           
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                // A value that fails to convert lands in the catch. For example, code 70000
                // overflows ushort, so the field keeps its old value and the raw text is stored
                // under Code instead.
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
                        // The fallback needs dn to be loaded already, so an empty rn that comes
                        // before dn in attribute order stays empty.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "value":
                        this.value = r.Value;
                        break;
                    default:
                        // Attributes with no field go to xtraProperty, keyed by
                        // Utils.FirstCharUpper of the name. If this Add throws, the catch stores
                        // the same pair through the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }

                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }

            // A self-closing element has no content and no end tag, so returning here keeps the
            // loop below from reading into the parent's following nodes.
            if (isEmpty) { return; }

            while (r.Read()) {
                // Treating this end tag as this element's own relies on each child's LoadFromXml
                // reading through its own end tag, as the loaders here do.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue;}

                // The element name selects the class. The child joins the list before it loads its
                // attributes and descendants from the same reader.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
    
        /// <summary>
        /// For code 60, the result is text-60.
        /// </summary>
        public override string MakeRn() {
            return String.Format("text-{0}", code.ToString());
        }
        
        /// <summary>
        /// The format string has no placeholders, so this always returns the literal None.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }
    }
}
