/*
 * Models an input-output managed object named by Name, whose relative name is "alias-" plus that
 * name under the fixed parent path "uni". Unlike the read-only fields, Name has a validating
 * setter that also marks its bit in dirtyMask0. WriteXml consults dirtyMask0 under the Dirty
 * option so that only changed parts are written. LoadFromXml fills fields directly without
 * touching the mask, parses uid as an unsigned 16-bit number, and falls back to xtraProperty for
 * unknown or unparsable attributes. Children are created through ClassFactory and loaded
 * recursively.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {

    public class TagAliasDef : ManagedObject {

        public static string[] AccessPrivilege = {"admin",};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never",}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {}, new string[] { "0-4294967295",});
        /// <summary>
        /// The naming property: one to 64 characters, and the set excludes slash, backslash, square
        /// brackets and quote characters.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,@"[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}",new string[] {}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {}, new string[] { "0-4294967295",});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] { "0-4294967295",});
        /// <summary>
        /// Uid is typed ushort, so it holds 0–65535 and is converted from text with XmlConvert.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] { "0-4294967295",});

        /// <summary>
        /// Type descriptor marked input-output, with child classes FaultCounts, HealthInst and
        /// TagRef and the "alias-{name}" naming pattern.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TagAliasDef", "tagAliasDef", "alias-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","HealthInst","TagRef",}, new string[] {"admin",}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta,UidMeta,});

		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private ushort uid;

        public TagAliasDef () {
            
        }

        public TagAliasDef (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mask bits as WriteXml reads them: 1 dn, 2 rn, 4 status, 8 extra properties, 0x10 name;
        /// MarkDirty assigns all five at once.
        /// </summary>
        const uint FLD_MASK0 = 0x1fU;
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		static Dictionary<string, int> propertyIndex;

        protected internal string ChildAction { get { return childAction; }}
        public string LcOwn { get { return lcOwn; }}
        public string ModTs { get { return modTs; }}
        public string MonPolDn { get { return monPolDn; }}
        const uint FLD_MASK0_NAME = 0x10U;
        /// <summary>
        /// Anchored copy of the NameMeta pattern, enforced at run time by the setter's Validator
        /// call.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}$")]
        public string Name {
            get { return name; }
            set {
            // Throws ValidationException before the mask or field changes, so a rejected value
            // leaves both as they were. Null and empty strings pass, because
            // RegularExpressionAttribute treats them as valid.
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
            // Or-ing keeps bits already set by earlier changes or by MarkDirty.
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
                }
        }
        public ushort Uid { get { return uid; }}

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "tagAliasDef", option);
        }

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
            // For every option except Dirty, dn is written; under Dirty it is written only when
            // bit 1 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            // For example, with the mask at exactly 0x10 after setting Name, a Dirty write (if
            // IsDirty lets it through) emits name as the only attribute.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // Skipped when xtraProperty holds "Uid", which happens when parsing uid failed in
            // LoadFromXml. The raw text is then written by the loop below, so uid is not emitted
            // twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            // Extra properties go out under their keys with the first character lowered, gated by
            // bit 8 under Dirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key) , xtraProperty[key]);
                }
            }
            childWriteXml(w , option);
            w.WriteEndElement();
        }

        public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null) {
            // Read before MoveToNextAttribute, because on an attribute node IsEmptyElement is
            // false.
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            // Assigned to the field, bypassing the setter, so loaded names are
                            // neither validated nor marked dirty.
                            name = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only if dn was already read, that is, if the dn
                            // attribute came first.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 throws FormatException for non-numeric text and
                            // OverflowException outside 0–65535 (e.g. "70000"); uid then keeps its
                            // previous value and the catch records the text under "Uid".
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any failure in the switch stores the raw value by indexer, replacing an
                    // earlier entry of the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing more to read, and reading on would consume the
            // parent's following nodes.
            if (empty) return;
            // Reads up to this element's end tag, skipping non-element nodes. Each child element
            // is created by name, added, and loaded recursively, which consumes its subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)break;
                if (r.NodeType != XmlNodeType.Element)continue;
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // name "a1" gives "alias-a1"; a null name gives "alias-", because string.Format writes
            // null arguments as empty text.
            return string.Format("alias-{0}",name);
        }
        public string MakePDn() {
            // Constant parent path that ignores every field.
            return string.Format("uni");
        }

	}
}
