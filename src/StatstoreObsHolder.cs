/*
 * Holds one statstore observer entry in the managed-object tree and moves it to and from XML. Its
 * naming value obsDn forms the rn through MakeRn, and the Meta descriptors list its properties and
 * two child class names. LoadFromXml copies attributes straight into the private fields and builds
 * any child elements through ClassFactory, each child loading its own subtree. WriteXml picks
 * attributes by the option and by the bits in the shared dirtyMask0, then hands off to
 * childWriteXml. Of its own fields only ObsDn has a setter, so it alone sets a bit on assignment;
 * MarkDirty sets every bit at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    using ClassMeta=AciMoMeta;
    using PropMeta=AciPropertyMeta;

    public class StatstoreObsHolder:ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string obsDn;
        private ushort uid;
        /// <summary>
        /// Bit 4 of dirtyMask0 tracks ObsDn; WriteXml reads bits 0 to 3 for dn, rn, status and the
        /// extra properties.
        /// </summary>
        private const uint   FLD_MASK0_OBSDN=0x1<<4;
        /// <summary>
        /// 0x1f covers bits 0 through 4, so MarkDirty with it flags dn, rn, status, the extra
        /// properties and obsDn together.
        /// </summary>
        private const uint   FLD_MASK0=0x1f<<0;
        private static Dictionary<string,int> propertyIndex;
        
        public StatstoreObsHolder():base() 
        {
        }
        /// <summary>
        /// Links the new object to pMo in both directions: its own parent link and pMo's child
        /// list. pMo.AddManagedObject dereferences pMo, so a null parent fails there.
        /// </summary>
        public StatstoreObsHolder(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public StatstoreObsHolder(ManagedObject pMo, string obsDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Assigns the field rather than ObsDn, so the obsDn dirty bit stays clear until the
            // setter or MarkDirty runs.
            this.obsDn = obsDn;
        }
        
        /// <summary>
        /// Replaces the mask instead of OR-ing into it, so a Dirty pass afterwards writes every
        /// attribute that FLD_MASK0 gates.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0=FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get { return childAction; }
        }
        
        public string LcOwn {
            get { return lcOwn; }
        }
        
        public string ModTs {
            get { return modTs; }
        }
        
        public string MonPolDn {
            get { return monPolDn; }
        }
        
        public string ObsDn {
            get { return obsDn; }
            // The bit is set without any check on the value, so any string, null included, is
            // stored and later written.
            set { dirtyMask0|=FLD_MASK0_OBSDN; obsDn = value; }
        }
        
        public ushort Uid {
            get { return uid; }
        }
        
        public void AddChild(ManagedObject mo){
            child.Add(mo);
        }
        
        public static string[] AccessPrivilege= {"admin"};
        
        #region ACI META 		
        public static readonly PropMeta DnMeta = new PropMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta LcOwnMeta = new PropMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly PropMeta ModTsMeta = new PropMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly PropMeta MonPolDnMeta = new PropMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta ObsDnMeta = new PropMeta("ObsDn", "obsDn", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.Naming, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta RnMeta = new PropMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta StatusMeta = new PropMeta("Status", "status", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta UidMeta = new PropMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn pattern names ObsDn as the naming property; MakeRn builds the matching text as
        /// obs-[value].
        /// </summary>
        public static readonly ClassMeta Meta = new ClassMeta("StatstoreObsHolder", "statstoreObsHolder", "obs-{[ObsDn]}", _VersionMeta.Version102j, ClassMeta.AccessType.InputOutput, new string[] {"StatstoreCurrDataHolder","StatstoreHistDataHolder"}, new string[] {"admin"}, new PropMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, ObsDnMeta, RnMeta, StatusMeta, UidMeta});
        #endregion ACI META
		
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w,"statstoreObsHolder", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // Under the Dirty option an object whose IsDirty is false writes nothing, not even its
            // start element or its children.
            if(option==WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid are written only for All; dn, obsDn, rn,
            // status and the extra properties are written for any option but Dirty, and under
            // Dirty only when their bit is set.
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction",childAction);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&1<<0)!=0) {
                w.WriteAttributeString("dn",dn);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn",lcOwn);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs",modTs);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn",monPolDn);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_OBSDN)!=0) {
                w.WriteAttributeString("obsDn",obsDn);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&1<<1)!=0) {
                // When rn is empty it is cut from dn by dropping everything up to the last slash
                // outside square brackets; the balancing groups skip slashes inside brackets.
                // Example: topology/pod-1/node-101/obs-[uni/tn-a] gives obs-[uni/tn-a].
                w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&1<<2)!=0) {
                w.WriteAttributeString("status",status);
            }
            // Skipped when xtraProperty holds a Uid entry, which LoadFromXml creates when the uid
            // text fails to parse; that raw text then goes out through the loop below instead of a
            // second uid attribute.
            if(option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid",XmlConvert.ToString(uid));
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&1<<3)!=0) {
                foreach(var p in xtraProperty) {
                    w.WriteAttributeString(Utils.FirstCharLower(p.Key), p.Value);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null) {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes go straight into the fields, bypassing the ObsDn setter, so loading sets
            // no dirty bits.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name){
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
                        case "obsDn":
                            this.obsDn = r.Value;
                            break;
                        case "rn":
                            // Only a dn already stored at this point can fill an empty rn, so the
                            // result depends on whether dn came earlier in attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that isn't a whole number from 0
                            // to 65535, such as 70000; the catch below then keeps the raw text as
                            // an extra property.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                    default:
                        // Unrecognised names go to xtraProperty. Add throws on a key that is
                        // already present, and the catch turns that into an overwrite.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch (Exception ) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                return;
            }   
            // Each element met is created by ClassFactory, added to child, and handed the reader
            // to load its own attributes and subtree. Other node types are skipped, and the first
            // end element, this element's own, ends the loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue; 
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r,Acihandle);
            }
        }

        #region SHORT PATH GETTER SETTERS
        public override string MakeRn() {
            // For obsDn a this gives obs-[a]; a null obsDn is formatted as empty text, giving
            // obs-[].
            return string.Format("obs-[{0}]", obsDn);
        }
        public string MakePDn() {
            // Returns the literal text None; string.Format with no arguments leaves it unchanged.
            return string.Format("None");
        }

        #endregion



	}
}
