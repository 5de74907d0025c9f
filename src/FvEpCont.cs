/*
 * Models a container object under the fixed relative name "epcont" that holds read-only fields
 * such as OwnerKey, OwnerTag and MonPolDn. LoadFromXml is how values enter: known attributes go to
 * fields, other attributes go to xtraProperty, and nested elements become children created by
 * ClassFactory and loaded recursively. WriteXml writes attributes only under the All option;
 * otherwise it emits a bare element around its children. In Dirty mode it skips the whole subtree
 * when IsDirty is false. Meta names the class-name list and property descriptors used for this
 * type.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    public class FvEpCont : ManagedObject {

private string childAction;
private string lcOwn;
private string modTs;
private string monPolDn;
private string name;
private string ownerKey;
private string ownerTag;
/// <summary>
/// Covers bits 0x1 to 0x8; no setter here changes the mask.
/// </summary>
private const uint FLD_MASK0 = 0x00000fU;

private static Dictionary<string, int> propertyIndex;
        public static string[] AccessPrivilege = new string[] {"admin"};
        
        public FvEpCont() {
        }
        
        /// <summary>
        /// No constructor takes a naming value, since Meta's rn template is the constant "epcont".
        /// </summary>
        public FvEpCont(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets all four bits at once. No attribute write below tests them.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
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
        
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
        }
        
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
        }
        
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
        }

        /// <summary>
        /// add child to this mo
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvEpCont", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode produces no output for itself or its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only under All, including name, ownerKey and ownerTag,
            // which Meta marks ReadWrite. Any other option yields an element with just its
            // children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option == WriteXmlOption.All)) {
                // An empty rn falls back to the last dn segment outside brackets, so dn
                // "a/b/epcont" gives "epcont". A non-empty rn is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
       		// Taken before MoveToNextAttribute, because an attribute position reports
       		// IsEmptyElement as false.
       		bool empty = r.IsEmptyElement; 
			SetHandle(Acihandle);
			// Values are stored as raw strings. Attribute order matters only for rn, which needs
			// dn to have been read already.
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
                     case "childAction":
                            this.childAction = r.Value;
                        break;
                     case "dn":
                            this.dn = r.Value;
                        break;
                     case "lcOwn":
                            this.lcOwn = r.Value;
                        break;
                     case "modTs":
                            this.modTs = r.Value;
                        break;
                     case "monPolDn":
                            this.monPolDn = r.Value;
                        break;
                     case "name":
                            this.name = r.Value;
                        break;
                     case "ownerKey":
                            this.ownerKey = r.Value;
                        break;
                     case "ownerTag":
                            this.ownerTag = r.Value;
                        break;
                     case "rn":
                            // If dn has not been seen yet, this assigns the empty value, and
                            // WriteXml later derives rn from dn.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                     case "status":
                            this.status = r.Value;
                        break;

                     default:
                        // Unknown attribute names are kept with an uppercase first letter and
                        // written back with a lowercase one.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                             }
				}catch(Exception e)
				{
					// Reached when Add or any assignment above throws. The indexer assignment
					// replaces an earlier entry under the same key instead of failing.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag, so returning keeps the reader from
			// consuming its siblings.
			if(empty) 
			{
				return;
			}
			// Each child consumes its own subtree, so the EndElement met here closes this element
			// and ends the load. If the stream ends first, Read returns false and the loop stops.
			while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
				// Children are created by element name, appended to child, then loaded with the
				// same handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r,Acihandle);
			}
        }
        
        /// <summary>
        /// Always returns the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {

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
/// MonPolDn carries the same 0 and 256 arguments as Dn and Rn, and no pattern.
/// </summary>
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {

}, new string[] {"0-4294967295"}
);
/// <summary>
/// OwnerKey allows up to 128 characters from the set used for Descr; OwnerTag below allows up to
/// 64.
/// </summary>
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {

}, new string[] {"0-4294967295"}
);

/// <summary>
/// The rn template "epcont" has no placeholder, so every instance has the same relative name under
/// its parent. The class-name array lists FaultCounts, FvEpDef, FvTunDef and HealthInst.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvEpCont", "fvEpCont", "epcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FvEpDef","FvTunDef","HealthInst",}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
}
}
