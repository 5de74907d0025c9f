/*
 * Represents a session object that, unlike HvsVNode, can be edited: Descr, Id, Name and SessId
 * have setters that each set a bit in dirtyMask0, and WriteXml with the Dirty option writes only
 * the attributes whose bits are set. LoadFromXml fills fields from attributes and loads children
 * through ClassFactory, sending unknown or unparsable attributes to xtraProperty, which WriteXml
 * writes back out. Descr and Name are checked against their RegularExpression attributes before
 * any change is stored. The relative name is built from sessId as "vspan-{sessId}".
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class HvsVSpanSession : ManagedObject{
        public static string[] AccessPrivilege = new string[]{"admin", "vmm-connectivity"};
        
        private string childAction;
        private string descr;
        private string dest;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Names the object: MakeRn formats it into the rn, and SessIdMeta is the only meta in this
        /// class with Naming access.
        /// </summary>
        private uint sessId;
        private ushort uid;
        /// <summary>
        /// Each setter sets one of these four bits; the lower bits 0x1, 0x2, 0x4 and 0x8 are tested
        /// in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x00000010U;
        private const uint FLD_MASK0_ID = 0x00000020U;
        private const uint FLD_MASK0_NAME = 0x00000040U;
        private const uint FLD_MASK0_SESSID = 0x00000080U;
        /// <summary>
        /// Union of all eight bits, so after MarkDirty a Dirty pass writes every dirty-gated
        /// attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0x000000FFU;
        private static Dictionary<string, int> propertyIndex;
        
        public HvsVSpanSession() {
        }
        
        public HvsVSpanSession(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal
        string ChildAction { get { return childAction; } }
        
        /// <summary>
        /// Allows up to 128 characters from the listed set; RegularExpressionAttribute counts null
        /// and empty strings as valid, so both can be assigned.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Validation runs before the mask and field change, so a rejected value throws
                // ValidationException and leaves both untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        
        public string Dest { get { return dest; } }
        
        public ulong Id {
            get {
                return id;
            }
            // Id and SessId are not validated; any value of their type is accepted and marks its
            // bit.
            set {
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }
        
        public string LcOwn { get { return lcOwn; } }
        
        public string ModTs { get { return modTs; } }
        
        /// <summary>
        /// Up to 16 characters from letters, digits, hyphen, dot, colon and underscore: "span_01"
        /// passes, while "my span" fails on the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {
            get {
                return name;
            }
            set {
                // As with Descr, a value that fails validation never reaches the field or the
                // mask.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        public uint SessId {
            get {
                return sessId;
            }
            // Changing SessId changes what MakeRn returns, but this setter does not touch rn or
            // dn.
            set {
                dirtyMask0 |= FLD_MASK0_SESSID;
                sessId = value;
            }
        }
        
        public ushort Uid { get { return uid; } }
        
        /// <summary>
        /// The cast means a ManagedObject that is not an AciBase throws InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "hvsVSpanSession", option);
        }
        
        /// <summary>
        /// A Dirty pass that finds nothing dirty drops the whole element, children included. With
        /// All, every attribute is written; with Dirty, only attributes whose bit is set are
        /// written, while childAction, dest, lcOwn, modTs and uid appear only with All.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dest", dest);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0) w.WriteAttributeString("dn", dn);
            // Skipped when xtraProperty holds "Id", which happens after LoadFromXml failed to
            // parse the id text; the raw text is then written by the xtraProperty loop, so the
            // attribute is not emitted twice.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) && !xtraProperty.ContainsKey("Id")) w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            // Same rn fallback as in HvsVNode: with an empty rn and dn "x/vspan-3", the value
            // written is "vspan-3".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SESSID) != 0) && !xtraProperty.ContainsKey("SessId")) w.WriteAttributeString("sessId", XmlConvert.ToString(sessId));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0) w.WriteAttributeString("status", status);
            // Uid has no setter and no dirty bit, so it is written only with All.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Keys are turned back into attribute names with FirstCharLower, pairing with the
            // FirstCharUpper used when LoadFromXml stored them; the whole set is gated by bit 0x8.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0) foreach (var p in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) { 
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool selfClosed = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction" : childAction = r.Value; break;
                        case "descr" : descr = r.Value; break;
                        case "dest" : dest = r.Value; break;
                        case "dn" : dn = r.Value; break;
                        // A failed conversion of id, sessId or uid throws, and the catch keeps the
                        // raw text under "Id", "SessId" or "Uid", which WriteXml then writes in
                        // place of the field.
                        case "id" : id = XmlConvert.ToUInt64(r.Value); break;
                        case "lcOwn" : lcOwn = r.Value; break;
                        case "modTs" : modTs = r.Value; break;
                        case "name" : name = r.Value; break;
                        // The fallback needs dn to have been read already; if dn appears after an
                        // empty rn, rn stays empty.
                        case "rn" : rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        // XmlConvert.ToUInt32 rejects negatives and values above 4294967295,
                        // sending them to the catch.
                        case "sessId" : sessId = XmlConvert.ToUInt32(r.Value); break;
                        case "status" : status = r.Value; break;
                        case "uid" : uid = XmlConvert.ToUInt16(r.Value); break;
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    // Also reached when the default branch's Add throws; the indexer stores the
                    // raw text under the upper-cased name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closed element has no end tag, so the child loop must not run.
            if (selfClosed) return;
            
            // Stops at the first EndElement, which closes this element because each child consumes
            // through its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                
                // The child is added before it loads, and it receives the same handle as this
                // object.
                AciBase ch = ClassFactory.CreateObject(r.Name) as AciBase;
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
                
            }
        }
        
        /// <summary>
        /// With sessId 3 this returns "vspan-3", matching the "vspan-{sessId}" pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("vspan-{0}", sessId.ToString());
        }
        
        /// <summary>
        /// Returns the literal text "None" rather than building a parent dn from any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta DestMeta = new AciPropertyMeta("Dest", "dest", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Id is ReadWrite here, in line with its setter, whereas HvsVNode marks its id ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The same character set and length as the RegularExpression on Name, without the anchors.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// SessId is the naming property, matching its use in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta SessIdMeta = new AciPropertyMeta("SessId", "sessId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// InputOutput, in line with the setters above; lists eleven property metas, one for each
        /// attribute WriteXml writes by name except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HvsVSpanSession", "hvsVSpanSession", "vspan-{sessId}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"HvsVSpanSessionSrc"}, new string[]{"admin", "vmm-connectivity"}, new AciPropertyMeta[]{DescrMeta, DestMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, SessIdMeta, StatusMeta, UidMeta}
        );
    }
}
