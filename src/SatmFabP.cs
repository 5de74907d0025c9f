/*
 * Models an output-only port object whose relative name is fabp- followed by its id in brackets,
 * with a fixed parent path of sys/satm; its metadata allows SatmHostP among its children.
 * LoadFromXml copies attributes into fields, parsing extChId and remoteLinkId into ushort, and
 * recursively builds child elements through ClassFactory. WriteXml writes the fields back in
 * alphabetical order, formatting the two numbers with XmlConvert as the inverse of that parsing.
 * The brackets in MakeRn and the bracket-aware rn fallback together keep a slash inside an id
 * within one path segment.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace Calranex.Aci {
    public class SatmFabP : ManagedObject {
        private string childAction;
        /// <summary>
        /// Unset ushort fields stay 0, so an element without extChId or remoteLinkId is written
        /// back with the value 0.
        /// </summary>
        private ushort extChId;
        private string flags;
        private string fsmSt;
        private string id;
        private string modTs;
        private string monPolDn;
        private string operSt;
        private ushort remoteLinkId;
        private const uint FLD_MASK0 = (uint) (0x0000000fu);
        private static Dictionary <string,  int> propertyIndex;
        public SatmFabP () {
        }
        public SatmFabP (ManagedObject pMo) {
            this.SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
        }
        /// <summary>
        /// AddManagedObject runs before id is assigned, so during registration this object still
        /// has a null id and MakeRn would give fabp-[]; id is the only field this constructor sets.
        /// </summary>
        public SatmFabP (ManagedObject pMo, string id) {
            this.SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
            this.id = id;
        }
        public override void MarkDirty () {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public ushort ExtChId {
            get {
                return this.extChId;
            }
        }
        public string Flags {
            get {
                return this.flags;
            }
        }
        public string FsmSt {
            get {
                return this.fsmSt;
            }
        }
        public string Id {
            get {
                return this.id;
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
        public string OperSt {
            get {
                return this.operSt;
            }
        }
        public ushort RemoteLinkId {
            get {
                return this.remoteLinkId;
            }
        }
        public void AddChild (ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }
        public override void WriteXml (XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "satmFabP", option);
        }
        /// <summary>
        /// Dirty mode returns before the start tag when the object is clean; when it is dirty, it
        /// writes a bare element named by localName holding only childWriteXml output, since every
        /// attribute needs All.
        /// </summary>
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString writes culture-independent digits, the inverse of the
                // XmlConvert.ToUInt16 used on load, so 150 is written as 150 whatever the current
                // culture.
                w.WriteAttributeString("extChId", XmlConvert.ToString(this.extChId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("flags", this.flags);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("fsmSt", this.fsmSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("remoteLinkId", XmlConvert.ToString(this.remoteLinkId));
            }
            if (option == WriteXmlOption.All) {
                // Same dn fallback as on load: with dn sys/satm/fabp-[2/3], the slash inside the
                // brackets sits at depth one and cannot end the stripped prefix, so rn is written
                // as fabp-[2/3].
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Leaves the reader on this element's end tag, or on the element or its last attribute
        /// when the element is empty, so the caller's next Read moves on to what follows.
        /// </summary>
        public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null) {
            bool c = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    // XmlConvert.ToUInt16 throws on anything but an integer from 0 to 65535, such
                    // as 70000 or 1.5; the catch then keeps the raw text in xtraProperty, and
                    // extChId stays at its prior value, 0 on a fresh object. remoteLinkId below
                    // behaves the same way.
                    case "extChId":
                        this.extChId = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "flags":
                        this.flags = r.Value;
                        break;
                    case "fsmSt":
                        this.fsmSt = r.Value;
                        break;
                    case "id":
                        this.id = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "operSt":
                        this.operSt = r.Value;
                        break;
                    case "remoteLinkId":
                        this.remoteLinkId = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "rn":
                        // Deriving rn needs dn already set, so it depends on dn preceding rn among
                        // the attributes; otherwise the empty value is kept.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Keys are stored under the name returned by Utils.FirstCharUpper, the
                        // same key the catch below uses.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Reached when a conversion above throws or when the default branch's Add
                    // throws; in both cases the raw text is stored under the capitalised attribute
                    // name, so a numeric attribute that failed to parse survives as a string.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (c) {
                return ;
            }
            // Only element nodes start a child: ClassFactory.CreateObject maps the tag name to a
            // new object, which reads its own subtree and returns on its end tag, or at once if it
            // is empty. The first EndElement this loop itself sees is therefore this element's
            // own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Wraps id in brackets so a slash inside it stays within one segment for the dn fallback
        /// above: id 2/3 gives fabp-[2/3]. A null id formats as fabp-[], since string.Format writes
        /// null arguments as empty text.
        /// </summary>
        public override string MakeRn () {
            return string.Format("fabp-[{0}]"
            , this.id );
        }
        /// <summary>
        /// No arguments, so the parent path is the fixed text sys/satm, one level below the sys
        /// path that SatmEntity.MakePDn returns.
        /// </summary>
        public  string MakePDn () {
            return string.Format("sys/satm"
            );
        }
        public static string[] AccessPrivilege = new string[] { "access-equipment", "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The range list here is 100-200 instead of the range the other properties carry; nothing
        /// in this class applies it when extChId is parsed.
        /// </summary>
        public static readonly AciPropertyMeta ExtChIdMeta = new AciPropertyMeta ("ExtChId", "extChId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"100-200", });
        /// <summary>
        /// Up to three flags from fcot-present, fcot-checked and fcot-valid, comma-separated, such
        /// as fcot-present,fcot-valid.
        /// </summary>
        public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta ("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((fcot-present|fcot-checked|fcot-valid),){0,2}(fcot-present|fcot-checked|fcot-valid){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// FsmSt has no pattern, only this list of eleven named states.
        /// </summary>
        public static readonly AciPropertyMeta FsmStMeta = new AciPropertyMeta ("FsmSt", "fsmSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "active", "configured", "connecting", "created", "defaultValue", "disconnected", "discovered", "id-mismatch", "incompatible", "unknown", "up", }, new string[] {"0-4294967295", });
        /// <summary>
        /// Id is the only property with Naming access; it is the value MakeRn places inside the
        /// brackets.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta ("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\" + ".([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta ("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "failed", "unknown", "up", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RemoteLinkIdMeta = new AciPropertyMeta ("RemoteLinkId", "remoteLinkId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The third argument, fabp-{[Id]}, mirrors what MakeRn builds; SatmHostP appears among the
        /// six child classes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SatmFabP", "satmFabP", "fabp-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "SatmHostP", "SatmRemoteFcot", "SatmRemoteFcotX2", }, new string[] {"access-equipment", "admin", }, new AciPropertyMeta[] { DnMeta, ExtChIdMeta, FlagsMeta, FsmStMeta, IdMeta, ModTsMeta, MonPolDnMeta, OperStMeta, RemoteLinkIdMeta, RnMeta, StatusMeta, });
    }
}
