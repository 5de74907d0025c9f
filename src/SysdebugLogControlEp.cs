using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// <para>Represents a DME managed object as defined in ACI.</para>
    /// <para>A class that represents the most current state of the log control endpoint configuration in the ACI. A log control endpoint represents policy that is enforced on ACI system level, rather than for individual software domain. For example, this is policy that is enforced on ACI sysmgr, rather than user mgmt software domain. There is only one log control endpoint in the ACI. This policy is used for disabling logs of certain levels from sysmgr, for example. This information is used by ACI MOs for decided whether logging is actually needed or not, depending on log level of incoming logs.</para>
    /// </summary>
    public class SysdebugLogControlEp : ManagedObject {
        /// <summary>
        /// Constructor used for initialization.
        /// </summary>
        public SysdebugLogControlEp() {}

        /// <summary>
        /// Constructor used for initialization.
        /// </summary>
        /// <param name="pMo">Parent Managed Object.</param>
        public SysdebugLogControlEp(ManagedObject pMo) {
            // The parent link is set first and then this object is registered with the parent, so
            // the parent never holds an object without a back link.
            SetParentManagedObject(pMo);
            // A null parent is not checked for and fails here, after the parent link has already
            // been assigned.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Used to mark the Managed Object fields as dirty. This will help mark certain fields as dirty.
        /// </summary>
        public override void MarkDirty(){
            // Every field bit in FLD_MASK0 is set, so the next Dirty write always includes this
            // object.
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
        /// <para>A property that is part of the endpoint-wide log control</para>
        /// </summary>
        public string Level {
            get { return this.level; }
        }

        /// <summary>
        /// <para>A flag that indicates that endpoint-wide log control has been explicitly set and needs to be applied</para>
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

        // The DN of the monitoring policy, as reported by the controller; this class only reads
        // it.
        public string MonPolDn {
            get { return this.monPolDn; }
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
            // No duplicate check is made; the same object added twice is written twice.
            this.child.Add(mo);
        }

        /// <summary>
        /// <para>Generates an XML stream from the class SysdebugLogControlEp.</para>
        /// <para>Alternatively a string can be obtained by calling ToString() on an instance of the class.</para>
        /// </summary>
        /// <param name="w">XML element to which data is to be written.</param>
        /// <param name="option">WriteXmlOption .</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "sysdebugLogControlEp", option); }

        /// <summary>
        /// <para>Generates an XML stream from the class SysdebugLogControlEp.</para>
        /// <para>Alternatively a string can be obtained by calling ToString() on an instance of the class.</para>
        /// </summary>
        /// <param name="w">XML element to which data is to be written.</param>
        /// <param name="localName">XML element name.</param>
        /// <param name="option">WriteXmlOption .</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An unmodified object is skipped whole in Dirty mode, together with all of its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                // option is Dirty and current object is not modified, hence return
                return;
            }
            w.WriteStartElement(localName);
            // Only All mode writes attributes, so a Dirty write produces the element name and
            // whatever the children write.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.childAction);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", this.dn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", this.lcOwn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("level", this.level);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("levelFlag", this.levelFlag);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.modTs);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("monPolDn", this.monPolDn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("persist", this.persist);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("reset", this.reset);}
            // An empty rn is filled from the part of dn after its last slash, for example
            // "sys/sysdebug/logcontrol" gives "logcontrol".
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
            // This must be read while the reader is still on the element; once it moves to an
            // attribute, the empty-element state is no longer available.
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "persist":
                            this.persist = r.Value;
                            break;
                        case "reset":
                            this.reset = r.Value;
                            break;
                        case "rn":
                            // The value comes from dn only if dn was read earlier among this
                            // element's attributes.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // An unknown attribute is stored under its name with the first letter
                            // upper-cased, so newer controller attributes are not lost.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                } catch (Exception e) {
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read, and reading further would run into
            // sibling nodes.
            if (fromChild) {
                return;
            }
            while (r.Read()) {
                // Each child consumes its own subtree, so the first end tag seen here closes this
                // element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The class to create is chosen from the element name, covering fault, health and
                // domain children alike.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// <para>Returns the distinguished name of one of the class's parents.</para>
        /// </summary>
        public string MakePDn() {
            // Only one log control endpoint exists, so its parent DN is a fixed path.
            return string.Format("sys/sysdebug");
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
        /// <para>A property that is part of the endpoint-wide log control</para>
        /// </summary>
        public static readonly AciPropertyMeta LevelMeta = new AciPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"crit", "debug0", "debug1", "debug2", "debug3", "debug4", "defaultValue", "info", "major", "minor", "warn"}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>A flag that indicates that endpoint-wide log control has been explicitly set and needs to be applied</para>
        /// </summary>
        public static readonly AciPropertyMeta LevelFlagMeta = new AciPropertyMeta("LevelFlag", "levelFlag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        /// <summary>
        /// <para>Reports the basic time of when the last configuration modification has been made. The service should set this whenever config modifications occur.</para>
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        // Like dn and rn, this is a read-only string whose length is limited to the range 0x0 to
        // 0x100.
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});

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

        // The class is registered as output only, even though the attribute above marks it
        // configurable.
        public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugLogControlEp", "sysdebugLogControlEp", "logcontrol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultInst", "HealthInst", "SysdebugLogControlDomain"}, new string[]{"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, LevelMeta, LevelFlagMeta, ModTsMeta, MonPolDnMeta, PersistMeta, ResetMeta, RnMeta, StatusMeta});
        private string childAction;
        private string lcOwn;
        private string level;
        private string levelFlag;
        private string modTs;
        private string monPolDn;
        private string persist;
        private string reset;
        // 0xF is the mask MarkDirty copies in full, marking the low four field bits as changed.
        private const uint FLD_MASK0=0xFu;
        private static Dictionary<string, int> lookup;
    }
}
