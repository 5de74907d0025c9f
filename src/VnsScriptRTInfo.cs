/*
 * Holds one object's runtime attributes, as read from an XML element, and can write them back out
 * as XML. LoadFromXml reads each attribute into a private field and recursively builds child
 * objects through ClassFactory. WriteXml emits those fields and then the children. MakeRn builds
 * the relative name from the three naming fields: mdevName, minorversion and appliance. Static
 * AciPropertyMeta and AciMoMeta instances describe each attribute's type, access kind, bounds,
 * pattern and allowed constants, together with the object's privileges and child class names.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Text.RegularExpressions;
    using System.Linq;

    /// <summary>
    /// Every private field is assigned only inside LoadFromXml, because the public properties have
    /// getters only. Once loaded, an instance changes only through the inherited members (dn, rn,
    /// status, child, xtraProperty) or through MarkDirty.
    /// </summary>
    public class VnsScriptRTInfo : ManagedObject {
        /// <summary>
        /// Lists the same two privilege names that are passed to Meta below, so changing one list
        /// without the other makes them disagree.
        /// </summary>
        public static string[] AccessPrivilege = {"admin",
            "nw-svc-device",};

        /// <summary>
        /// Declared as ushort, so LoadFromXml accepts only values from 0 to 65535. For example,
        /// "70000" makes XmlConvert.ToUInt16 throw, and the raw text ends up in xtraProperty
        /// instead of this field.
        /// </summary>
        private ushort appliance;
        private string childAction;
        private string configured;
        private string downloadState;
        private string firstHandshakeTime;
        private string isDeleted;
        /// <summary>
        /// The int fields stay 0 and the string fields stay null until an attribute with the
        /// matching name is read. A 0 pid therefore cannot be told apart from an absent pid
        /// attribute.
        /// </summary>
        private int lastExitCode;
        private int lastExitSignal;
        private string lastHandshakeTime;
        private int lastPid;
        private string lastRestartTime;
        private string lcOwn;
        private string mdevName;
        private string minorversion;
        private string modTs;
        private string moduleStatus;
        private int pid;
        private int ppid;
        private string priKey;
        private string restartCnt;

        /// <summary>
        /// Sets the low four bits (binary 1111). MarkDirty copies this value into the inherited
        /// dirtyMask0 as a whole, rather than OR-ing in single fields.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        public VnsScriptRTInfo() { }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent, so the object
        /// is reachable in both directions once the constructor returns.
        /// </summary>
        public VnsScriptRTInfo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Replaces the whole mask instead of adding to it, so any bits outside FLD_MASK0 that
            // were set earlier are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        public ushort Appliance {
            get {
                return appliance;
            }
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Configured {
            get {
                return configured;
            }
        }

        public string DownloadState {
            get {
                return downloadState;
            }
        }

        public string FirstHandshakeTime {
            get {
                return firstHandshakeTime;
            }
        }

        public string IsDeleted {
            get {
                return isDeleted;
            }
        }

        public int LastExitCode {
            get {
                return lastExitCode;
            }
        }

        public int LastExitSignal {
            get {
                return lastExitSignal;
            }
        }

        public string LastHandshakeTime {
            get {
                return lastHandshakeTime;
            }
        }

        public int LastPid {
            get {
                return lastPid;
            }
        }

        public string LastRestartTime {
            get {
                return lastRestartTime;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string MdevName {
            get {
                return mdevName;
            }
        }

        public string Minorversion {
            get {
                return minorversion;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string ModuleStatus {
            get {
                return moduleStatus;
            }
        }

        public int Pid {
            get {
                return pid;
            }
        }

        public int Ppid {
            get {
                return ppid;
            }
        }

        public string PriKey {
            get {
                return priKey;
            }
        }

        public string RestartCnt {
            get {
                return restartCnt;
            }
        }

        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not an AciBase, and in that case
            // nothing is added to child.
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "vnsScriptRTInfo" as the element name, which matches the second name given to
            // Meta.
            WriteXml(w, "vnsScriptRTInfo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element, and its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute below is written only for WriteXml.All. A dirty object written with
            // Dirty (or with any option other than All) therefore produces an element that has no
            // attributes of its own, though childWriteXml still runs for its children.
            if (option == WriteXmlOption.All) {
                // Numeric fields go through XmlConvert.ToString, which gives culture-invariant
                // text that LoadFromXml can parse back with XmlConvert.
                w.WriteAttributeString("appliance", XmlConvert.ToString(appliance));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configured", configured);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("downloadState", downloadState);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("firstHandshakeTime", firstHandshakeTime);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("isDeleted", isDeleted);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastExitCode", XmlConvert.ToString(lastExitCode));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastExitSignal", XmlConvert.ToString(lastExitSignal));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastHandshakeTime", lastHandshakeTime);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastPid", XmlConvert.ToString(lastPid));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastRestartTime", lastRestartTime);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mdevName", mdevName);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("minorversion", minorversion);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("moduleStatus", moduleStatus);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pid", XmlConvert.ToString(pid));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ppid", XmlConvert.ToString(ppid));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("priKey", priKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("restartCnt", restartCnt);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is not, the regex removes everything up to and including
                // the last "/" that is outside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects a slash while any bracket is still open. For
                // example, "a/b/[x/y]" yields "[x/y]". The result is only written out and is not
                // stored in rn.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn)) && !(String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before WriteEndElement, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute moves the reader onto an attribute node,
            // where IsEmptyElement no longer describes the element.
            bool segmentEmptyFlag = r.IsEmptyElement;
            // The handle is stored before any attribute or child is read, and the same Acihandle
            // is passed down to each child in the loop further below.
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so one bad value does not stop the rest from
            // loading. Known names fill fields, and every other name goes to xtraProperty.
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "appliance":
                        // A value that is not an integer, or is out of range for ushort or int,
                        // throws here, and the catch below stores the raw text instead.
                        appliance = XmlConvert.ToUInt16(r.Value);
                        break;
                
                    case "childAction":
                        childAction = r.Value;
                        break;
                
                    case "configured":
                        configured = r.Value;
                        break;
                
                    case "dn":
                        dn = r.Value;
                        break;
                
                    case "downloadState":
                        downloadState = r.Value;
                        break;
                
                    case "firstHandshakeTime":
                        firstHandshakeTime = r.Value;
                        break;
                
                    case "isDeleted":
                        isDeleted = r.Value;
                        break;
                
                    case "lastExitCode":
                        lastExitCode = XmlConvert.ToInt32(r.Value);
                        break;
                
                    case "lastExitSignal":
                        lastExitSignal = XmlConvert.ToInt32(r.Value);
                        break;
                
                    case "lastHandshakeTime":
                        lastHandshakeTime = r.Value;
                        break;
                
                    case "lastPid":
                        lastPid = XmlConvert.ToInt32(r.Value);
                        break;
                
                    case "lastRestartTime":
                        lastRestartTime = r.Value;
                        break;
                
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                
                    case "mdevName":
                        mdevName = r.Value;
                        break;
                
                    case "minorversion":
                        minorversion = r.Value;
                        break;
                
                    case "modTs":
                        modTs = r.Value;
                        break;
                
                    case "moduleStatus":
                        moduleStatus = r.Value;
                        break;
                
                    case "pid":
                        pid = XmlConvert.ToInt32(r.Value);
                        break;
                
                    case "ppid":
                        ppid = XmlConvert.ToInt32(r.Value);
                        break;
                
                    case "priKey":
                        priKey = r.Value;
                        break;
                
                    case "restartCnt":
                        restartCnt = r.Value;
                        break;
                
                    case "rn":
                        // Deriving rn from dn works only if the dn attribute came earlier in the
                        // element. If rn is empty and dn has not been read yet, rn keeps the empty
                        // value.
                        rn = (String.IsNullOrEmpty(r.Value) && !(String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                
                    case "status":
                        status = r.Value;
                        break;
                
                    default:
                        // Unknown attribute names are stored under a key built by
                        // Utils.FirstCharUpper, so they are kept rather than dropped.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Assigns through the indexer, so this store still succeeds when the Add in
                    // the default case is what threw. Any earlier value under the same key is
                    // overwritten.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closed element has no children and no end tag, so reading further here would
            // consume the parent's content.
            if (segmentEmptyFlag) {
                 return;
            }

            while(r.Read()) {
                // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen
                // at this level belongs to this element and ends the load.
                if (r.NodeType== XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the class to build. The child is added to child before
                // its own attributes and children are loaded from the same reader.
                AciBase managedChildObject = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(managedChildObject);
                managedChildObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Follows the template given to Meta. For example, mdevName "m", minorversion "1.0"
            // and appliance 3 give "scriptRTInfo-m-minorver-1.0-appln-3".
            return String.Format("scriptRTInfo-{0}-minorver-{1}-appln-{2}", 
                this.mdevName, 
                this.minorversion, 
                this.appliance.ToString()
            );
        }

        public string  MakePDn() {
            // The format string is empty and has no arguments, so the result is always an empty
            // string.
            return String.Format(""
            );
        }
        
        /// <summary>
        /// Naming access marks this property as one of the three that MakeRn puts into the relative
        /// name, along with MdevName and Minorversion.
        /// </summary>
        public static readonly AciPropertyMeta ApplianceMeta = new AciPropertyMeta("Appliance", "appliance", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        /// <summary>
        /// The string array holds the constant values this property may take, including the
        /// "defaultValue" entry.
        /// </summary>
        public static readonly AciPropertyMeta ConfiguredMeta = new AciPropertyMeta("Configured", "configured", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "defaultValue",
            "false",
            "no",
            "true",
            "yes"
        },
        new string[]{
            "0-4294967295"
        });
        
        /// <summary>
        /// The two unsigned arguments give the allowed length range, 0 to 256 here. MdevName and
        /// Minorversion use 1 to 512, so they cannot be empty.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta DownloadStateMeta = new AciPropertyMeta("DownloadState", "downloadState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "defaultValue",
            "failure",
            "init",
            "success"
        },
        new string[]{
            "0-4294967295"
        });
        
        /// <summary>
        /// The pattern accepts a timestamp such as "2020-01-31T23:59:59", which may be followed by
        /// three fractional digits and a "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta FirstHandshakeTimeMeta = new AciPropertyMeta("FirstHandshakeTime", "firstHandshakeTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
            "defaultValue"
        },
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta IsDeletedMeta = new AciPropertyMeta("IsDeleted", "isDeleted", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "defaultValue",
            "false",
            "no",
            "true",
            "yes"
        },
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta LastExitCodeMeta = new AciPropertyMeta("LastExitCode", "lastExitCode", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta LastExitSignalMeta = new AciPropertyMeta("LastExitSignal", "lastExitSignal", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta LastHandshakeTimeMeta = new AciPropertyMeta("LastHandshakeTime", "lastHandshakeTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta LastPidMeta = new AciPropertyMeta("LastPid", "lastPid", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta LastRestartTimeMeta = new AciPropertyMeta("LastRestartTime", "lastRestartTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"
        },
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta MdevNameMeta = new AciPropertyMeta("MdevName", "mdevName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1u, 512u, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta MinorversionMeta = new AciPropertyMeta("Minorversion", "minorversion", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1u, 512u, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
            "defaultValue",
            "never"
        },
        new string[]{
            "0-4294967295"
        });
        
        /// <summary>
        /// ModuleStatus is declared as a string, so LoadFromXml stores any text, including values
        /// outside this constant list.
        /// </summary>
        public static readonly AciPropertyMeta ModuleStatusMeta = new AciPropertyMeta("ModuleStatus", "moduleStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "attachEndpoint",
            "attachNetwork",
            "clear",
            "clusterAudit",
            "clusterModify",
            "defaultValue",
            "detachEndpoint",
            "detachNetwork",
            "deviceAudit",
            "deviceCounters",
            "deviceHealth",
            "deviceModify",
            "deviceValidate",
            "serviceAudit",
            "serviceCounters",
            "serviceHealth",
            "serviceModify"
        },
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta PidMeta = new AciPropertyMeta("Pid", "pid", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta PpidMeta = new AciPropertyMeta("Ppid", "ppid", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta PriKeyMeta = new AciPropertyMeta("PriKey", "priKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta RestartCntMeta = new AciPropertyMeta("RestartCnt", "restartCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "MaxAttempts",
            "ResetTimeout",
            "defaultValue"
        },
        new string[]{
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        /// <summary>
        /// The pattern allows up to three values from created, modified and deleted, joined by
        /// commas, such as "created,modified". Status is the only property with ReadWrite access.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},
        new string[]{
            "0-4294967295"
        });
        
        /// <summary>
        /// Combines the class names, the rn template, the child class names, the privileges and
        /// every property meta above into the single description of this object.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsScriptRTInfo", "vnsScriptRTInfo", "scriptRTInfo-{mdevName}-minorver-{minorversion}-appln-{appliance}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
            "FaultCounts",
            "FaultInst",
            "HealthInst"
        },
        new string[]{
            "admin",
            "nw-svc-device"
        },
        new AciPropertyMeta[]{
            ApplianceMeta,
            ConfiguredMeta,
            DnMeta,
            DownloadStateMeta,
            FirstHandshakeTimeMeta,
            IsDeletedMeta,
            LastExitCodeMeta,
            LastExitSignalMeta,
            LastHandshakeTimeMeta,
            LastPidMeta,
            LastRestartTimeMeta,
            LcOwnMeta,
            MdevNameMeta,
            MinorversionMeta,
            ModTsMeta,
            ModuleStatusMeta,
            PidMeta,
            PpidMeta,
            PriKeyMeta,
            RestartCntMeta,
            RnMeta,
            StatusMeta
        });
    }
}
