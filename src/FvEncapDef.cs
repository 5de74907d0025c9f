/*
 * Holds a read-only encapsulation definition keyed by encap and moves it between XML and objects.
 * Its properties have getters only, so values arrive through LoadFromXml, which stores known
 * attributes, keeps the rest in xtraProperty and builds children through ClassFactory. WriteXml
 * emits attributes only under the All option. With any other option the element is written bare
 * around its children, and in Dirty mode only when IsDirty allows it. MakeRn gives "encap-[...]",
 * matching the rn template in Meta.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    public class FvEncapDef : ManagedObject {

private string childAction;
private string descr;
private string encap;
private string lcOwn;
private string modTs;
private string mode;
private string name;
/// <summary>
/// Covers bits 0x1 to 0x8; no property setter here changes them.
/// </summary>
private const uint FLD_MASK0 = 0x00000fU;

private static Dictionary<string, int> propertyIndex;
        public static string[] AccessPrivilege = new string[] {"admin"};
        
        public FvEncapDef() {
        }
        
        public FvEncapDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// As with the single-argument constructor, the object joins the parent's children. The
        /// encap is set on the field only.
        /// </summary>
        public FvEncapDef(ManagedObject pMo, string encap) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.encap = encap;
        }
        
        /// <summary>
        /// Sets the low four bits at once. No attribute write below tests these bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string Descr {
            get {
                return this.descr;
            }
        }
        
        public string Encap {
            get {
                return this.encap;
            }
        }
        
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public string Mode {
            get {
                return this.mode;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
        }

        /// <summary>
        /// add child to this mo
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvEncapDef", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write that gets past this check yields an element with no attributes,
            // containing only its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute here, including status and the derived rn, is gated on All alone, in
            // line with the OutputOnly access in Meta.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("encap", this.encap);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mode", this.mode);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty, the regex strips dn up to the last slash outside brackets. For
                // dn "uni/x/encap-[a/b]" the result is "encap-[a/b]": a match ending at the
                // bracketed slash leaves group d unbalanced, so (?(d)(?!)) forces a backtrack to
                // the slash before "encap".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written with the same option, after this element's attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
       		// Saved first because IsEmptyElement reads false once the reader is on an attribute.
       		bool empty = r.IsEmptyElement; 
			SetHandle(Acihandle);
			// Values are stored as raw strings without any pattern check, and dirtyMask0 is left
			// as it was.
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
                     case "childAction":
                            this.childAction = r.Value;
                        break;
                     case "descr":
                            this.descr = r.Value;
                        break;
                     case "dn":
                            this.dn = r.Value;
                        break;
                     case "encap":
                            this.encap = r.Value;
                        break;
                     case "lcOwn":
                            this.lcOwn = r.Value;
                        break;
                     case "modTs":
                            this.modTs = r.Value;
                        break;
                     case "mode":
                            this.mode = r.Value;
                        break;
                     case "name":
                            this.name = r.Value;
                        break;
                     case "rn":
                            // Depends on dn being read first. If rn comes before dn in the
                            // element, dn is still null here and rn keeps the empty value.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                     case "status":
                            this.status = r.Value;
                        break;

                     default:
                        // If Add throws, the catch stores the value through the indexer instead,
                        // under the same uppercased key.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                             }
				}catch(Exception e)
				{
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Without this return, the read loop would run past this empty element into its
			// siblings and the parent's end tag.
			if(empty) 
			{
				return;
			}
			// The first EndElement reached here is this element's own, since each child's
			// LoadFromXml consumes its own end tag. Non-element nodes are skipped.
			while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
				// A child is created from its element name and listed before its attributes and
				// content are loaded with the same handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r,Acihandle);
			}
        }
        
        /// <summary>
        /// For encap "vlan-10" this yields "encap-[vlan-10]", the form described by Meta's
        /// "encap-{[Encap]}" template.
        /// </summary>
        public override string MakeRn() {
            return string.Format("encap-[{0}]", this.encap);
        }
        
        /// <summary>
        /// Returns the fixed text "None" for every object.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap","encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",
}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
"defaultValue", "never",
}, new string[] {"0-4294967295"}
);
/// <summary>
/// Mode has no pattern; like LcOwn, it lists named values instead.
/// </summary>
public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
"defaultValue", "native", "regular", "untagged",
}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {

}, new string[] {"0-4294967295"}
);

/// <summary>
/// OutputOnly access agrees with the getter-only properties and the All-only attribute writes, and
/// the privilege list repeats AccessPrivilege.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvEncapDef", "fvEncapDef", "encap-{[Encap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, EncapMeta, LcOwnMeta, ModTsMeta, ModeMeta, NameMeta, RnMeta, StatusMeta});
}
}
