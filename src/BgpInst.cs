/*
 * Models one managed object that is read from and written back as a bgpInst XML element.
 * LoadFromXml fills the private fields from the element's attributes and builds child objects
 * recursively through ClassFactory. The WriteXml overloads turn the same fields and children back
 * into XML, and the Dirty option skips the element unless IsDirty holds, which MarkDirty arranges.
 * The getters have no setters, so inside this class the fields change only through LoadFromXml.
 * The static AciPropertyMeta entries describe each attribute, and Meta binds them to the class
 * name, the rn "inst", the allowed child classes and the access privileges.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.Xml;

    public class BgpInst : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) with no parent set, so
        /// the object reports nothing useful until LoadFromXml fills it.
        /// </summary>
        public BgpInst() {
        }

        /// <summary>
        /// The parent is set before this object is added to the parent's collection; pMo must not
        /// be null, since pMo.AddManagedObject dereferences it.
        /// </summary>
        public BgpInst(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// FLD_MASK0 is 15, binary 1111, so the four low bits of dirtyMask0 are set together;
        /// WriteXml with the Dirty option writes nothing unless IsDirty reports true.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each property below only returns its backing field, so values appear here only after
        /// LoadFromXml has read the matching attribute.
        /// </summary>
        public string ActivateTs {
            get {
                return this.activateTs;
            }
        }

        public string AdminSt {
            get {
                return this.adminSt;
            }
        }

        public uint AsPathDbSz {
            get {
                return this.asPathDbSz;
            }
        }

        public uint Asn {
            get {
                return this.asn;
            }
        }

        public uint AttribDbSz {
            get {
                return this.attribDbSz;
            }
        }

        /// <summary>
        /// Unlike the other getters this one is protected internal, yet WriteXml still emits
        /// childAction as an attribute under the All option.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string CreateTs {
            get {
                return this.createTs;
            }
        }

        public string Ctrl {
            get {
                return this.ctrl;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string MemAlert {
            get {
                return this.memAlert;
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

        public string NumAsPath {
            get {
                return this.numAsPath;
            }
        }

        public string NumRtAttrib {
            get {
                return this.numRtAttrib;
            }
        }

        public string OperErr {
            get {
                return this.operErr;
            }
        }

        public string SnmpTrapSt {
            get {
                return this.snmpTrapSt;
            }
        }

        public string SyslogLvl {
            get {
                return this.syslogLvl;
            }
        }

        public string Ver {
            get {
                return this.ver;
            }
        }

        public string WaitDoneTs {
            get {
                return this.waitDoneTs;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is a ManagedObject that is not an AciBase,
        /// and the object is then not added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name bgpInst, the same XML name that Meta declares for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpInst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty an unchanged object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            // Every attribute is guarded by All, so any other option that gets past the dirty
            // check writes a bare element holding only its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("activateTs", this.activateTs);
if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", this.adminSt);
if (option == WriteXmlOption.All) w.WriteAttributeString("asPathDbSz", XmlConvert.ToString(this.asPathDbSz));
if (option == WriteXmlOption.All) w.WriteAttributeString("asn", XmlConvert.ToString(this.asn));
if (option == WriteXmlOption.All) w.WriteAttributeString("attribDbSz", XmlConvert.ToString(this.attribDbSz));
if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
if (option == WriteXmlOption.All) w.WriteAttributeString("createTs", this.createTs);
if (option == WriteXmlOption.All) w.WriteAttributeString("ctrl", this.ctrl);
if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
if (option == WriteXmlOption.All) w.WriteAttributeString("memAlert", this.memAlert);
if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
if (option == WriteXmlOption.All) w.WriteAttributeString("numAsPath", this.numAsPath);
if (option == WriteXmlOption.All) w.WriteAttributeString("numRtAttrib", this.numRtAttrib);
if (option == WriteXmlOption.All) w.WriteAttributeString("operErr", this.operErr);
// When rn is empty but dn is set, rn is derived by removing everything up to the last slash
// outside square brackets, and the balancing group d makes slashes inside brackets not count; for
// example sys/bgp/inst gives inst, and sys/ctx-[a/b] gives ctx-[a/b]. A dn with no slash outside
// brackets comes back unchanged.
if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
if (option == WriteXmlOption.All) w.WriteAttributeString("snmpTrapSt", this.snmpTrapSt);
if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
if (option == WriteXmlOption.All) w.WriteAttributeString("syslogLvl", this.syslogLvl);
if (option == WriteXmlOption.All) w.WriteAttributeString("ver", this.ver);
if (option == WriteXmlOption.All) w.WriteAttributeString("waitDoneTs", this.waitDoneTs);

            // Children come after all attributes because XmlWriter cannot add attributes to an
            // element once child content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false while the
            // reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is read on its own, and its conversion errors are caught per
            // attribute, so one bad value does not stop the rest from loading.
            while (r.MoveToNextAttribute()) {
                try
                {
                    switch (r.Name)
                    {
                        
                        case "activateTs":
                            this.activateTs = r.Value;
                            break;
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "asPathDbSz":
                            // XmlConvert.ToUInt32 throws on text that is not numeric or lies
                            // outside 0 to 4294967295, which sends the value to the catch below.
                            this.asPathDbSz = XmlConvert.ToUInt32( r.Value);
                            break;
                        case "asn":
                            this.asn = XmlConvert.ToUInt32( r.Value);
                            break;
                        case "attribDbSz":
                            this.attribDbSz = XmlConvert.ToUInt32( r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "createTs":
                            this.createTs = r.Value;
                            break;
                        case "ctrl":
                            this.ctrl = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "memAlert":
                            this.memAlert = r.Value;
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
                        case "numAsPath":
                            // numAsPath and numRtAttrib are kept as raw text with no conversion,
                            // so they never reach the catch.
                            this.numAsPath = r.Value;
                            break;
                        case "numRtAttrib":
                            this.numRtAttrib = r.Value;
                            break;
                        case "operErr":
                            this.operErr = r.Value;
                            break;
                        case "rn":
                            // The fallback uses whatever dn holds at this moment, so it sees the
                            // new dn only when the dn attribute comes before rn in the element;
                            // otherwise it uses the previous dn or none.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "snmpTrapSt":
                            this.snmpTrapSt = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "syslogLvl":
                            this.syslogLvl = r.Value;
                            break;
                        case "ver":
                            this.ver = r.Value;
                            break;
                        case "waitDoneTs":
                            this.waitDoneTs = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with its first letter
                            // upper-cased. Add throws on a key that already exists, for example
                            // from an earlier load, and the catch then overwrites it, so the last
                            // value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to convert, such as a non-numeric or out-of-range
                    // asPathDbSz, is stored as an extra property and the field keeps its old
                    // value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // parent's content.
            if (isEmpty) return;

            // Text, whitespace and other non-element nodes are skipped, and the first EndElement
            // met at this level is this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The local child hides the field of the same name, hence this.child on the next
                // line; the child is added before it loads, and its LoadFromXml must leave the
                // reader at its own end so this loop resumes at the next sibling.
                var child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The rn is fixed, so every instance has the same relative name, matching the rn given in
        /// Meta.
        /// </summary>
        public override string MakeRn() {
            return "inst";
        }

        /// <summary>
        /// string.Format with no arguments returns the text unchanged; joined with MakeRn by a
        /// slash it gives sys/bgp/inst, and the rn regex in WriteXml turns that dn back into inst.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/bgp");
        }

        /// <summary>
        /// The pattern accepts a date and time such as 2000-01-31T23:59:59, with optional
        /// milliseconds .123 and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ActivateTsMeta = new AciPropertyMeta("ActivateTs", "activateTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AsPathDbSzMeta = new AciPropertyMeta("AsPathDbSz", "asPathDbSz", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AsnMeta = new AciPropertyMeta("Asn", "asn", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"1-4294967295"});
        public static readonly AciPropertyMeta AttribDbSzMeta = new AciPropertyMeta("AttribDbSz", "attribDbSz", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows either empty text or the single flag stateful-ha.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"(stateful-ha){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemAlertMeta = new AciPropertyMeta("MemAlert", "memAlert", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {"critical", "defaultValue", "major", "minor", "normal"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the only CreateOnly property; the others are ReadOnly except Status, which is
        /// ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128 , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NumAsPathMeta = new AciPropertyMeta("NumAsPath", "numAsPath", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {"defaultValue"}, new string[] {"0-65535"});
        public static readonly AciPropertyMeta NumRtAttribMeta = new AciPropertyMeta("NumRtAttrib", "numRtAttrib", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {"defaultValue"}, new string[] {"0-65535"});
        /// <summary>
        /// Allows up to six error codes separated by commas, for example sock-err,mem-err, or empty
        /// text.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SnmpTrapStMeta = new AciPropertyMeta("SnmpTrapSt", "snmpTrapSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {"defaultValue", "disable", "enable"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, or empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SyslogLvlMeta = new AciPropertyMeta("SyslogLvl", "syslogLvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {"alert", "crit", "debug", "defaultValue", "emerg", "err", "inform", "notif", "warn"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {"defaultValue", "v4"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta WaitDoneTsMeta = new AciPropertyMeta("WaitDoneTs", "waitDoneTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The static fields are initialized in the order they appear, so every property meta above
        /// must stay declared before Meta or Meta would hold nulls. The list has 22 entries and
        /// does not include childAction, although WriteXml writes it and LoadFromXml reads it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpInst", "bgpInst", "inst" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"BgpDom", "FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {ActivateTsMeta, AdminStMeta, AsPathDbSzMeta, AsnMeta, AttribDbSzMeta, CreateTsMeta, CtrlMeta, DnMeta, LcOwnMeta, MemAlertMeta, ModTsMeta, MonPolDnMeta, NameMeta, NumAsPathMeta, NumRtAttribMeta, OperErrMeta, RnMeta, SnmpTrapStMeta, StatusMeta, SyslogLvlMeta, VerMeta, WaitDoneTsMeta});

        /// <summary>
        /// Holds the same privilege names as the list passed to Meta, so the two must be changed
        /// together.
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};


        private string activateTs;
        private string adminSt;
        private uint asPathDbSz;
        private uint asn;
        private uint attribDbSz;
        private string childAction;
        private string createTs;
        private string ctrl;
        private string lcOwn;
        private string memAlert;
        private string modTs;
        private string monPolDn;
        private string name;
        private string numAsPath;
        private string numRtAttrib;
        private string operErr;
        private string snmpTrapSt;
        private string syslogLvl;
        private string ver;
        private string waitDoneTs;
        /// <summary>
        /// 15 sets bits 0 to 3, the value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
    }
}
