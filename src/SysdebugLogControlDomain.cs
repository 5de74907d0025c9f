using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// <para>Represents a DME managed object as defined in ACI.</para>
    /// <para>A class that represents the most current state of the log control domain configuration in the ACI. A log control domain represents policy that is enforced on specific software domain, for example, policy enforced on user management software domain. This policy is used for disabling logs of certain levels from sysmgr domain. This information is used by ACI MOs for decided whether logging is actually needed or not, depending on log level of incoming logs.</para>
    /// </summary>
    public class SysdebugLogControlDomain : ManagedObject {
        /// <summary>
        /// Constructor used for initialization.
        /// </summary>
        public SysdebugLogControlDomain() {}

        /// <summary>
        /// Constructor used for initialization.
        /// </summary>
        /// <param name="pMo">Parent Managed Object.</param>
        public SysdebugLogControlDomain(ManagedObject pMo) {
            // The parent link is set before the object is added to the parent's collection, so the
            // parent receives an object that already points back to it.
            SetParentManagedObject(pMo);
            // The parent must not be null; nothing is checked here, so a null parent fails on this
            // call after the parent link has been set.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Used to mark the Managed Object fields as dirty. This will help mark certain fields as dirty.
        /// </summary>
        public override void MarkDirty(){
            // Every field covered by FLD_MASK0 is flagged at once, so a following Dirty write
            // emits this object even if no setter ran.
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        /// <summary>
        /// <para>A value that represents the process by which this managed object can be affected by policy.</para>
        /// </summary>
        public string LcOwn {
            get { return this.lcOwn; }
        }

        /// <summary>
        /// <para>A property that is part of the log control to be applied against a domain</para>
        /// </summary>
        public string Level {
            get { return this.level; }
        }

        /// <summary>
        /// <para>A flag that indicates that log control for a domain has been explicitly set and needs to be applied</para>
        /// </summary>
        public string LevelFlag {
            get { return this.levelFlag; }
        }

        /// <summary>
        /// <para>Reports the basic time of when the last configuration modification has been made. The service should set this whenever config modifications occur.</para>
        /// </summary>
        public string ModTs {
            get { return this.modTs; }
        }

        /// <summary>
        /// <para>Represents the name of the software domain, for example user management domain.</para>
        /// </summary>
        public string Name {
            get { return this.name; }
        }

        /// <summary>
        /// <para>Indicates whether or not the configuration survives reload.</para>
        /// </summary>
        public string Persist {
            get { return this.persist; }
        }

        /// <summary>
        /// <para>A flag that indicates that reset has been triggered in the logs</para>
        /// </summary>
        public string Reset {
            get { return this.reset; }
        }

        /// <summary>
        /// <para>Adds a child to this managed object.</para>
        /// </summary>
        /// <param name="mo">Managed object of type AciBase.</param>
        public void AddChild(ManagedObject mo) {
            // Children are appended without a check, so adding the same object twice makes it
            // appear twice when the children are written.
            this.child.Add(mo);
        }

        /// <summary>
        /// <para>Generates an XML stream from the class SysdebugLogControlDomain.</para>
        /// <para>Alternatively a string can be obtained by calling ToString() on an instance of the class.</para>
        /// </summary>
        /// <param name="w">XML element to which data is to be written.</param>
        /// <param name="option">WriteXmlOption .</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "sysdebugLogControlDomain", option); }

        /// <summary>
        /// <para>Generates an XML stream from the class SysdebugLogControlDomain.</para>
        /// <para>Alternatively a string can be obtained by calling ToString() on an instance of the class.</para>
        /// </summary>
        /// <param name="w">XML element to which data is to be written.</param>
        /// <param name="localName">XML element name.</param>
        /// <param name="option">WriteXmlOption .</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unmodified object writes nothing at all, and its children are
            // skipped with it, even if a child is dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                // option is Dirty and current object is not modified, hence return
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only in All mode; in Dirty mode the element goes out bare,
            // holding only whatever the children write.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.childAction);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", this.dn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", this.lcOwn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("level", this.level);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("levelFlag", this.levelFlag);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.modTs);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("name", this.name);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("persist", this.persist);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("reset", this.reset);}
            // When rn is empty but dn is known, rn is taken from the last segment of dn, for
            // example "sys/sysdebug/logcontrol/domain-sysmgmt" gives "domain-sysmgmt".
            if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("status", this.status);}
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// <para>Reads xml of this managed object.</para>
        /// </summary>
        /// <param name="r">XML reader.</param>
        /// <param name="Acihandle">AciHandle handle to the Aci for the specific context.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read before the attributes are visited, because after
            // MoveToNextAttribute the reader is placed on an attribute and no longer reports on
            // the element.
            bool fromChild = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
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
                        case "level":
                            this.level = r.Value;
                            break;
                        case "levelFlag":
                            this.levelFlag = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "persist":
                            this.persist = r.Value;
                            break;
                        case "reset":
                            this.reset = r.Value;
                            break;
                        case "rn":
                            // This relies on dn coming before rn among the attributes; if rn comes
                            // first and is empty, dn is still unset and rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a field of their own are kept under their name
                            // with the first letter upper-cased, so they survive the read.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                } catch (Exception e) {
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the following sibling's nodes.
            if (fromChild) {
                return;
            }
            while (r.Read()) {
                // The first end tag met at this level is this object's own closing tag, since each
                // child's LoadFromXml consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class to create, so a child element the factory does
                // not know cannot be read here.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // The name is used as it stands; a null or empty name gives "domain-" with nothing
            // after it.
            return string.Format("domain-{0}", this.name); // arg count 1
        }

        /// <summary>
        /// <para>Returns the distinguished name of one of the class's parents.</para>
        /// </summary>
        public string MakePDn() {
            // The parent DN is fixed because a domain always sits under the single log control
            // endpoint.
            return string.Format("sys/sysdebug/logcontrol");
        }

        /// <summary>
        /// <para>The access privileges required for this class.</para>
        /// </summary>
        public static string[] AccessPrivilege = {
        "admin"
        };
        /// <summary>
        /// <para>Represents the DistinguishedName of the managed object.</para>
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>A value that represents the process by which this managed object can be affected by policy.</para>
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>A property that is part of the log control to be applied against a domain</para>
        /// </summary>
        public static readonly AciPropertyMeta LevelMeta = new AciPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"crit", "debug0", "debug1", "debug2", "debug3", "debug4", "defaultValue", "info", "major", "minor", "warn"}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>A flag that indicates that log control for a domain has been explicitly set and needs to be applied</para>
        /// </summary>
        public static readonly AciPropertyMeta LevelFlagMeta = new AciPropertyMeta("LevelFlag", "levelFlag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>Reports the basic time of when the last configuration modification has been made. The service should set this whenever config modifications occur.</para>
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>Represents the name of the software domain, for example user management domain.</para>
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue", "sysmgmt"}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>Indicates whether or not the configuration survives reload.</para>
        /// </summary>
        public static readonly AciPropertyMeta PersistMeta = new AciPropertyMeta("Persist", "persist", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>A flag that indicates that reset has been triggered in the logs</para>
        /// </summary>
        public static readonly AciPropertyMeta ResetMeta = new AciPropertyMeta("Reset", "reset", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>Represents the RelativeName of the managed object.</para>
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>The state of the managed object with respect to propagation. This property can be set by the system software to represent unable to apply a policy created state.</para>
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        // The property list is in alphabetical order of attribute name, the same order WriteXml
        // uses.
        public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugLogControlDomain", "sysdebugLogControlDomain", "domain-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"SysdebugLogControlDestinationFile", "SysdebugLogControlDestinationSyslog", "SysdebugLogControlModule"}, new string[]{"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, LevelMeta, LevelFlagMeta, ModTsMeta, NameMeta, PersistMeta, ResetMeta, RnMeta, StatusMeta});
        private string childAction;
        private string lcOwn;
        private string level;
        private string levelFlag;
        private string modTs;
        private string name;
        private string persist;
        private string reset;
        // 0xF sets only the low four bits of the mask, and MarkDirty copies this value whole.
        private const uint FLD_MASK0=0xFu;
        private static Dictionary<string, int> lookup;
    }
}
