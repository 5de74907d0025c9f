/*
 * Loads a flat set of string attributes and any nested child elements from one XML element into
 * private fields, exposes those values through getters only, and writes them back out. The static
 * meta fields declare each attribute's type, access and allowed values or pattern, and the class
 * meta gathers them under the admin privilege with no child class names. LoadFromXml is the only
 * code shown that sets the fields, and WriteXml reproduces them. Every attribute in WriteXml is
 * gated on the All option alone, so the dirty mask set by MarkDirty never selects individual
 * attributes here.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class SysdebugBackupBehavior : ManagedObject {
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Action is an empty string or a comma-separated list of up to six of the named values.
        /// </summary>
        public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|log-full|on-clear|timer|on-assoc-change),){0,5}(defaultValue|none|log-full|on-clear|timer|on-assoc-change){0,1}", new string[] {  }, new string[] { "0-4294967295"   });
        /// <summary>
        /// ClearOnBackup accepts only the listed words; it is kept as a string, not a bool.
        /// </summary>
        public static readonly AciPropertyMeta ClearOnBackupMeta = new AciPropertyMeta("ClearOnBackup", "clearOnBackup", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta FormatMeta = new AciPropertyMeta("Format", "format", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ascii", "binary", "defaultValue"  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta HostnameMeta = new AciPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });
        /// <summary>
        /// Interval is limited to the listed values rather than checked against a pattern.
        /// </summary>
        public static readonly AciPropertyMeta IntervalMeta = new AciPropertyMeta("Interval", "interval", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1hour", "1month", "1week", "24hours", "2hours", "4hours", "8hours", "defaultValue", "never"  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] { "0-4294967295"   });
        /// <summary>
        /// Same unanchored timestamp pattern as other classes: date, T, time, optional three-digit
        /// fraction, optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "ftp", "http", "none", "scp", "sftp", "tftp"  }, new string[] { "0-4294967295"   });
        /// <summary>
        /// Pwd and User carry the bounds 0 and 64, and 0 and 512, in the argument positions where
        /// dn carries 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta PwdMeta = new AciPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta UserMeta = new AciPropertyMeta("User", "user", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"   });

        /// <summary>
        /// Declares no child class names and OutputOnly access, while several property metas above
        /// are ReadWrite.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugBackupBehavior", "sysdebugBackupBehavior", "backup", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin"   }, new AciPropertyMeta[] { ActionMeta, ClearOnBackupMeta, DnMeta, FormatMeta, HostnameMeta, IntervalMeta, LcOwnMeta, ModTsMeta, ProtoMeta, PwdMeta, RnMeta, StatusMeta, UserMeta });

        private string action;
        private string childAction;
        private string clearOnBackup;
        private string format;
        private string hostname;
        private string interval;
        private string lcOwn;
        private string modTs;
        private string proto;
        private string pwd;
        private string user;
        /// <summary>
        /// Fourteen attribute names, each mapped to its own bit, 0 to 13, in alphabetical order.
        /// </summary>
        private static Dictionary<string, int> propertyMasks = new Dictionary<string, int>();
        /// <summary>
        /// Value 15, bits 0 to 3; WriteXml in this class tests no individual mask bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 1 << 0 | 1 << 1 | 1 << 2 | 1 << 3;
        static SysdebugBackupBehavior() {
            propertyMasks.Add("action", 1 << 0);
            propertyMasks.Add("childAction", 1 << 1);
            propertyMasks.Add("clearOnBackup", 1 << 2);
            propertyMasks.Add("dn", 1 << 3);
            propertyMasks.Add("format", 1 << 4);
            propertyMasks.Add("hostname", 1 << 5);
            propertyMasks.Add("interval", 1 << 6);
            propertyMasks.Add("lcOwn", 1 << 7);
            propertyMasks.Add("modTs", 1 << 8);
            propertyMasks.Add("proto", 1 << 9);
            propertyMasks.Add("pwd", 1 << 10);
            propertyMasks.Add("rn", 1 << 11);
            propertyMasks.Add("status", 1 << 12);
            propertyMasks.Add("user", 1 << 13);
        }

        public SysdebugBackupBehavior() {
        }

        /// <summary>
        /// Records pMo as the parent and registers this object with it; pMo must not be null.
        /// </summary>
        public SysdebugBackupBehavior(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Replaces the whole mask with bits 0 to 3 rather than adding to it.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The getters below only expose values; in the code shown they are set solely by
        /// LoadFromXml.
        /// </summary>
        public string Action {
            get {
                return this.action;
            }
        }
        /// <summary>
        /// protected internal limits access to subclasses and code in the same assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string ClearOnBackup {
            get {
                return this.clearOnBackup;
            }
        }
        public string Format {
            get {
                return this.format;
            }
        }
        public string Hostname {
            get {
                return this.hostname;
            }
        }
        public string Interval {
            get {
                return this.interval;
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
        public string Proto {
            get {
                return this.proto;
            }
        }
        public string Pwd {
            get {
                return this.pwd;
            }
        }
        public string User {
            get {
                return this.user;
            }
        }

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "sysdebugBackupBehavior", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that is not dirty returns before writing its element or
            // children.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute below is written only in All mode, so Dirty or any other option
            // produces a bare element that holds only its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("action", action);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("clearOnBackup", clearOnBackup);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("format", format);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("hostname", hostname);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("interval", interval);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("proto", proto);
            }
            if (option == WriteXmlOption.All) {
                // The pwd field is written as loaded, with no transformation.
                w.WriteAttributeString("pwd", pwd);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is not, rn becomes the part after the last slash outside
                // square brackets: topology/pod-1/node-[n/1] yields node-[n/1]. When both are
                // empty, the stored rn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && string.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                // No uid and no xtraProperty entries are written here, so extra attributes
                // gathered during load are not emitted.
                w.WriteAttributeString("user", user);
            }
            // Children follow every attribute and sit inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before moving onto attributes, because IsEmptyElement no longer refers to the
            // element once the reader is on an attribute.
            Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Known names fill their fields; any other name goes into xtraProperty under
                    // the name passed through Utils.FirstCharUpper.
                    switch(r.Name){
                      case "action": 
                        action = r.Value; break;
                      case "childAction": 
                        childAction = r.Value; break;
                      case "clearOnBackup": 
                        clearOnBackup = r.Value; break;
                      case "dn": 
                        dn = r.Value; break;
                      case "format": 
                        format = r.Value; break;
                      case "hostname": 
                        hostname = r.Value; break;
                      case "interval": 
                        interval = r.Value; break;
                      case "lcOwn": 
                        lcOwn = r.Value; break;
                      case "modTs": 
                        modTs = r.Value; break;
                      case "proto": 
                        proto = r.Value; break;
                      case "pwd": 
                        pwd = r.Value; break;
                      case "rn": 
                        // The rn fallback reads dn, so it works only if the dn attribute came
                        // before rn; with rn="" after dn=uni/x, rn becomes x.
                        rn = string.IsNullOrEmpty(r.Value) && string.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value; break;
                      case "status": 
                        status = r.Value; break;
                      case "user": 
                        user = r.Value; break;
                      default:
                        // Add throws if the key is already present, which the catch below then
                        // handles.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch (Exception) {
                    // Stores the value through the indexer, so a repeated key overwrites the
                    // earlier value instead of failing the whole load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                return;
            }
            // Reads nested nodes until this element's own end tag, skipping text, comments and
            // other non-element nodes.
            while (r.Read()) {
                if (r.NodeType  == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Each child is built from its tag name with no check against this class's child
                // list; it is attached first and then loads its own subtree, consuming its own end
                // tag, with the same handle.
                AciBase acibase_child = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(acibase_child);
                acibase_child.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn() {
            // With no format arguments this returns the literal text None.
            return String.Format("None");
        }
    }
}
