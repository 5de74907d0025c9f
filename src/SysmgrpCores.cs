/*
 * Holds an output-only managed object named by its dest value, stored as plain string fields that
 * are assigned only in LoadFromXml. LoadFromXml reads known attributes into fields and sends
 * unknown ones to xtraProperty. It then creates each child element through ClassFactory and loads
 * it recursively with the same handle. WriteXml writes a "sysmgrpCores" element, with attributes
 * only under the All option, then delegates the children to childWriteXml. MakeRn builds the
 * "core-" relative name from dest, and MakePDn returns the fixed parent path "sys/sysmgr".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {

    public class SysmgrpCores : ManagedObject {

        public static string[] AccessPrivilege = {"admin","ops",};
        /// <summary>
        /// Descriptions allow up to 128 characters of letters, digits, space and the listed
        /// punctuation; double quote, apostrophe, angle brackets, equals sign, caret, backquote and
        /// square brackets are outside the set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {}, new string[] { "0-4294967295",});
        /// <summary>
        /// The naming property: its value fills the {dest} slot of the "core-{dest}" pattern in
        /// Meta and is what MakeRn uses.
        /// </summary>
        public static readonly AciPropertyMeta DestMeta = new AciPropertyMeta("Dest","dest",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,1,512,null,new string[] {}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never",}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\.:_a-zA-Z0-9]{0,64}",new string[] {}, new string[] { "0-4294967295",});
        /// <summary>
        /// ownerKey uses the same character set as descr with up to 128 characters; ownerTag below
        /// allows up to 64.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey","ownerKey",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag","ownerTag",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[] {}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {}, new string[] { "0-4294967295",});
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted,
        /// such as "created,modified", and also an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] { "0-4294967295",});

        /// <summary>
        /// Type descriptor linking the class and element names, the "core-{dest}" naming pattern,
        /// the FaultDelegate child class, the privileges and the ten property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SysmgrpCores", "sysmgrpCores", "core-{dest}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultDelegate",}, new string[] {"admin","ops",}, new AciPropertyMeta[] {DescrMeta,DestMeta,DnMeta,LcOwnMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,});

		private string childAction;
		private string descr;
		private string dest;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;

        public SysmgrpCores () {
            
        }

        /// <summary>
        /// Sets the parent link and then registers with pMo; pMo must not be null, because
        /// AddManagedObject is called on it directly.
        /// </summary>
        public SysmgrpCores (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        const uint FLD_MASK0 = 0x0fU;
        /// <summary>
        /// Assigns rather than ors, so the mask becomes exactly 0x0f regardless of earlier bits.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		static Dictionary<string, int> propertyIndex;

        protected internal string ChildAction { get { return childAction; }}
        public string Descr { get { return descr; }}
        public string Dest { get { return dest; }}
        public string LcOwn { get { return lcOwn; }}
        public string ModTs { get { return modTs; }}
        public string Name { get { return name; }}
        public string OwnerKey { get { return ownerKey; }}
        public string OwnerTag { get { return ownerTag; }}

        /// <summary>
        /// Adds without a duplicate check; the cast throws InvalidCastException if mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "sysmgrpCores", option);
        }

        /// <summary>
        /// Under Dirty nothing is written unless IsDirty reports a change. Every attribute is gated
        /// on All, so a Dirty write yields an element without attributes that holds only what
        /// childWriteXml writes for the children.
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
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dest", dest);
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
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
                // An empty rn with a non-empty dn is derived by removing everything up to the last
                // slash outside square brackets. For example, dn "sys/sysmgr/core-x" gives
                // "core-x", and "sys/sysmgr/core-[a/b]" gives "core-[a/b]".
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
            // Read before moving onto attributes, because IsEmptyElement is false while the reader
            // is on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dest":
                            dest = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // Uses dn as read so far, so an empty rn only gets derived when the dn
                            // attribute appears before it in the element.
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
                    // Any exception in the switch falls back to an indexer write, which overwrites
                    // an existing entry instead of failing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Without children, the reader must not advance past this element, or it would eat the
            // parent's next nodes.
            if (empty) return;
            // Stops at this element's end tag and skips non-element nodes. Each child element is
            // built by name, added to child, and loaded recursively, which moves the reader past
            // that child's subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)break;
                if (r.NodeType != XmlNodeType.Element)continue;
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// dest "xyz" gives "core-xyz"; a null dest gives "core-", because string.Format writes a
        /// null argument as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("core-{0}",dest);
        }
        public string MakePDn() {
            // Constant parent path, independent of dest or any other field.
            return string.Format("sys/sysmgr");
        }

	}
}
