/*
 * Holds an output-only managed object as plain string fields; its own private fields are assigned
 * only in LoadFromXml, since no setters exist. LoadFromXml copies the known attributes into fields
 * and sends unknown ones to xtraProperty. It then creates each child element through ClassFactory
 * and loads it recursively with the same handle. WriteXml goes the other way: it writes a
 * "sysmgrSysSt" element, with attributes only under the All option, then hands the children to
 * childWriteXml. MakePDn supplies the fixed parent path "sys/sysmgr".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {

    public class SysmgrSysSt : ManagedObject {

        public static string[] AccessPrivilege = {"admin","ops",};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {}, new string[] { "0-4294967295",});
        /// <summary>
        /// The timestamp pattern takes a four-digit year, month 01–12, day 00–31, 24-hour time,
        /// optional three-digit milliseconds and an optional +hh:mm offset; "never" is among the
        /// listed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never",}, new string[] { "0-4294967295",});
        /// <summary>
        /// The name pattern allows at most 16 characters from hyphen, dot, colon, underscore,
        /// letters and digits, and it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\.:_a-zA-Z0-9]{0,16}",new string[] {}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta RdModeMeta = new AciPropertyMeta("RdMode","rdMode",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","hot","none","warm",}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] { "0-4294967295",});

        /// <summary>
        /// Type descriptor tying the class and element names to the child classes SysmgrFwSt and
        /// SysmgrSupSt, the privileges and the six property descriptors above; the object is marked
        /// output-only.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SysmgrSysSt", "sysmgrSysSt", "sys", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"SysmgrFwSt","SysmgrSupSt",}, new string[] {"admin","ops",}, new AciPropertyMeta[] {DnMeta,ModTsMeta,NameMeta,RdModeMeta,RnMeta,StatusMeta,});

		private string childAction;
		private string modTs;
		private string name;
		private string rdMode;

        public SysmgrSysSt () {
            
        }

        /// <summary>
        /// Links this object to pMo and registers it among pMo's children; pMo must not be null,
        /// because AddManagedObject is called on it directly.
        /// </summary>
        public SysmgrSysSt (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        const uint FLD_MASK0 = 0x0fU;
        /// <summary>
        /// Assigns rather than ors, so the mask becomes exactly 0x0f whatever bits were set before.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		static Dictionary<string, int> propertyIndex;

        protected internal string ChildAction { get { return childAction; }}
        public string ModTs { get { return modTs; }}
        public string Name { get { return name; }}
        public string RdMode { get { return rdMode; }}

        /// <summary>
        /// No duplicate check is made; the cast throws InvalidCastException when mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "sysmgrSysSt", option);
        }

        /// <summary>
        /// Under Dirty the element is skipped unless IsDirty reports a change. Every attribute
        /// below is gated on All, so a Dirty write emits a bare element that holds only what
        /// childWriteXml writes.
        /// </summary>
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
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
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rdMode", rdMode);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the balancing-group regex strips everything up
                // to the last slash outside square brackets. For example, dn "sys/sysmgr/x-[a/b]"
                // gives "x-[a/b]", because the slash inside brackets raises the depth and cannot
                // end the match.
                w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w , option);
            w.WriteEndElement();
        }

        public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop, because IsEmptyElement reports false once the
            // reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rdMode":
                            rdMode = r.Value;
                            break;
                        case "rn":
                            // dn is only known here if its attribute came earlier, so an empty rn
                            // listed before dn stays empty instead of being derived.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // If anything in the switch throws, the raw value is stored through the
                    // indexer, which replaces any earlier entry under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading on would consume the
            // parent's following nodes.
            if (empty) return;
            // Reads until this element's end tag and skips text and other non-element nodes. Each
            // child element is created from its name, added, then loaded recursively, which
            // consumes that child's own subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)break;
                if (r.NodeType != XmlNodeType.Element)continue;
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // The parent path is constant and does not depend on any field.
            return string.Format("sys/sysmgr");
        }

	}
}
