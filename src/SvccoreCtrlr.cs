/*
 * Maps one XML element, named svccoreCtrlr, to a typed object whose fields hold a service's
 * process data and core-file details, and writes it back out. LoadFromXml fills the private fields
 * from attributes, keeps attributes it does not know or cannot parse in xtraProperty, and builds
 * child objects through ClassFactory. WriteXml writes the same attributes back, with the option
 * deciding how many. The four settable properties and MarkDirty set bits in the shared dirtyMask0,
 * and in Dirty mode only properties whose bit is set are written. MakeRn builds the relative name
 * from the three naming properties.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    public class SvccoreCtrlr : ManagedObject
     {
        /// <summary>
        /// Both this array and the privilege list passed to Meta hold the single value "admin".
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// The allowed values listed here are the same five words that the RegularExpression
        /// attribute on Ack accepts.
        /// </summary>
        public static readonly AciPropertyMeta AckMeta = new AciPropertyMeta("Ack", "ack", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CorefileUriMeta = new AciPropertyMeta("CorefileUri", "corefileUri", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// CreateTime is one of the three Naming properties that fill the rn template in Meta. The
        /// pattern expects a date and time such as 2000-01-31T23:59:59, with optional three-digit
        /// milliseconds and an optional offset that can only start with '+'.
        /// </summary>
        public static readonly AciPropertyMeta CreateTimeMeta = new AciPropertyMeta("CreateTime", "createTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The range 1-7 here matches the Range(1, 7) attribute that the CtrlrId setter enforces.
        /// </summary>
        public static readonly AciPropertyMeta CtrlrIdMeta = new AciPropertyMeta("CtrlrId", "ctrlrId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "1-7" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExecutableNameMeta = new AciPropertyMeta("ExecutableName", "executableName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)512u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExitCodeMeta = new AciPropertyMeta("ExitCode", "exitCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "placeHolderTBD"	 }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FileSizeMeta = new AciPropertyMeta("FileSize", "fileSize", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-100000" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta Md5CkSumMeta = new AciPropertyMeta("Md5CkSum", "md5CkSum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)512u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ProcIdMeta = new AciPropertyMeta("ProcId", "procId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "10-100" });
        public static readonly AciPropertyMeta ProcStartTimeMeta = new AciPropertyMeta("ProcStartTime", "procStartTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ProcUptimeSecondsMeta = new AciPropertyMeta("ProcUptimeSeconds", "procUptimeSeconds", typeof(float), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RestartCntMeta = new AciPropertyMeta("RestartCnt", "restartCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RlimitMeta = new AciPropertyMeta("Rlimit", "rlimit", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StackMemMeta = new AciPropertyMeta("StackMem", "stackMem", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// for example "created,modified". Because it is not anchored, it also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The length bounds 1 and 512 match the StringLength(512, MinimumLength = 1) attribute on
        /// SvcName.
        /// </summary>
        public static readonly AciPropertyMeta SvcNameMeta = new AciPropertyMeta("SvcName", "svcName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)1u, (uint)512u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SysImgNameMeta = new AciPropertyMeta("SysImgName", "sysImgName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)512u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SysImgVerMeta = new AciPropertyMeta("SysImgVer", "sysImgVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)512u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VirtMemMeta = new AciPropertyMeta("VirtMem", "virtMem", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level metadata. The rn template is built from the three Naming properties
        /// (ctrlrId, svcName, createTime), and MakeRn fills the same template. The next array names
        /// three child classes, and the last array lists every property meta above in alphabetical
        /// order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SvccoreCtrlr", "svccoreCtrlr", @"ctrlr-{ctrlrId}-svc-{svcName}-ts-{createTime}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { AckMeta, CorefileUriMeta, CreateTimeMeta, CtrlrIdMeta, DnMeta, ExecutableNameMeta, ExitCodeMeta, FileSizeMeta, LcOwnMeta, Md5CkSumMeta, ModTsMeta, MonPolDnMeta, ProcIdMeta, ProcStartTimeMeta, ProcUptimeSecondsMeta, RestartCntMeta, RlimitMeta, RnMeta, StackMemMeta, StatusMeta, SvcNameMeta, SysImgNameMeta, SysImgVerMeta, UidMeta, VirtMemMeta });
        /// <summary>
        /// Backing fields. Only ack, createTime, ctrlrId and svcName have setters. All the others
        /// get values only through LoadFromXml.
        /// </summary>
        private string ack;

        /// <summary>
        /// Set only when LoadFromXml reads a childAction attribute, and written back only with
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;

        private string corefileUri;

        private string createTime;

        private uint ctrlrId;

        private string executableName;

        private string exitCode;

        private uint fileSize;

        private string lcOwn;

        private string md5CkSum;

        private string modTs;

        private string monPolDn;

        private uint procId;

        private string procStartTime;

        private float procUptimeSeconds;

        private uint restartCnt;

        private uint rlimit;

        private uint stackMem;

        private string svcName;

        private string sysImgName;

        private string sysImgVer;

        private ushort uid;

        private uint virtMem;
        new private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates a detached object with no parent. LoadFromXml uses objects like this when
        /// ClassFactory builds children.
        /// </summary>
        public SvccoreCtrlr()         {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo's child collection gains
        /// this object. A null pMo would throw at the AddManagedObject call.
        /// </summary>
        public SvccoreCtrlr(ManagedObject pMo)          {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all eight bits of FLD_MASK0, so a later WriteXml with the Dirty option emits ack,
        /// createTime, ctrlrId, dn, rn, status, svcName and the extra properties.
        /// </summary>
        public override void MarkDirty()         {
            base.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Hides the base mask with 0xff, which covers bits 0x01 to 0x80. The low bits 1, 2, 4 and
        /// 8 are tested in WriteXml for dn, rn, status and the extra properties. The four bits
        /// declared here belong to this class's settable properties.
        /// </summary>
        new const uint FLD_MASK0 = (uint)0xffu;
        internal const uint FLD_MASK0_ACK = (uint)0x10u;
        internal const uint FLD_MASK0_CREATETIME = (uint)0x20u;
        internal const uint FLD_MASK0_CTRLRID = (uint)0x40u;
        internal const uint FLD_MASK0_SVCNAME = (uint)0x80u;
        /// <summary>
        /// The anchored pattern allows only the five listed words. A value outside them makes the
        /// setter throw.
        /// </summary>
        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public string Ack         {
            get         {
                return ack;
            }

            set         {
                // Validation runs before the dirty bit is set and before the assignment. A
                // rejected value throws ValidationException and leaves both the field and
                // dirtyMask0 unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Ack" });
                dirtyMask0 |= FLD_MASK0_ACK;
                ack = value;
            }
        }

        /// <summary>
        /// Read-only access to the value loaded from the childAction attribute. No setter exists on
        /// this class.
        /// </summary>
        protected internal string ChildAction         {
            get         {
                return childAction;
            }
        }

        /// <summary>
        /// This getter and the other getter-only properties below return fields that only
        /// LoadFromXml assigns, so they keep their defaults (null or 0) until an element has been
        /// read.
        /// </summary>
        public string CorefileUri         {
            get         {
                return corefileUri;
            }
        }

        public string CreateTime         {
            get         {
                return createTime;
            }

            // This setter calls no Validator, so any string, including null, is stored and flags
            // FLD_MASK0_CREATETIME for Dirty output.
            set         {
                dirtyMask0 |= FLD_MASK0_CREATETIME;
                createTime = value;
            }
        }

        /// <summary>
        /// Validator throws for 0 or for anything above 7, and the field then stays unchanged.
        /// LoadFromXml bypasses this check because it assigns the field directly.
        /// </summary>
        [Range(1, 7)]
        public uint CtrlrId         {
            get         {
                return ctrlrId;
            }

            set         {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "CtrlrId" });
                dirtyMask0 |= FLD_MASK0_CTRLRID;
                ctrlrId = value;
            }
        }

        public string ExecutableName         {
            get         {
                return executableName;
            }
        }

        public string ExitCode         {
            get         {
                return exitCode;
            }
        }

        public uint FileSize         {
            get         {
                return fileSize;
            }
        }

        public string LcOwn         {
            get         {
                return lcOwn;
            }
        }

        public string Md5CkSum         {
            get         {
                return md5CkSum;
            }
        }

        public string ModTs         {
            get         {
                return modTs;
            }
        }

        public string MonPolDn         {
            get         {
                return monPolDn;
            }
        }

        public uint ProcId         {
            get         {
                return procId;
            }
        }

        public string ProcStartTime         {
            get         {
                return procStartTime;
            }
        }

        public float ProcUptimeSeconds         {
            get         {
                return procUptimeSeconds;
            }
        }

        public uint RestartCnt         {
            get         {
                return restartCnt;
            }
        }

        public uint Rlimit         {
            get         {
                return rlimit;
            }
        }

        public uint StackMem         {
            get         {
                return stackMem;
            }
        }

        /// <summary>
        /// Lengths from 1 to 512 pass validation. An empty string fails the setter's check, so the
        /// field keeps its old value.
        /// </summary>
        [StringLength(512, MinimumLength = 1)]
        public string SvcName         {
            get         {
                return svcName;
            }

            set         {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "SvcName" });
                dirtyMask0 |= FLD_MASK0_SVCNAME;
                svcName = value;
            }
        }

        public string SysImgName         {
            get         {
                return sysImgName;
            }
        }

        public string SysImgVer         {
            get         {
                return sysImgVer;
            }
        }

        public ushort Uid         {
            get         {
                return uid;
            }
        }

        public uint VirtMem         {
            get         {
                return virtMem;
            }
        }

        /// <summary>
        /// Appends to the child collection only. Unlike the parent constructor, it does not set
        /// mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)         {
            child.Add(mo);
        }

        /// <summary>
        /// Delegates with the element name fixed to "svccoreCtrlr", the same name Meta gives this
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)         {
            WriteXml(w, "svccoreCtrlr", option);
        }

        /// <summary>
        /// Attributes are written in alphabetical order. Properties with a dirty bit are written
        /// for any option except Dirty, and in Dirty mode only when their bit is set. Getter-only
        /// properties are written only with All. Child elements follow the attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)         {
            // In Dirty mode, an object with nothing flagged writes no element at all, not even an
            // empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty())             {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ACK) > 0))             {
                w.WriteAttributeString("ack", ack);
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("corefileUri", corefileUri);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CREATETIME) > 0))             {
                w.WriteAttributeString("createTime", createTime);
            }

            // When ctrlrId failed to parse, LoadFromXml kept the raw text in xtraProperty under
            // "CtrlrId". The typed value is skipped here so the extra-property loop below writes
            // that text as the only ctrlrId attribute.
            if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CTRLRID) > 0)) && !xtraProperty.ContainsKey("CtrlrId"))             {
                w.WriteAttributeString("ctrlrId", XmlConvert.ToString(ctrlrId));
            }

            // Bit 1 of dirtyMask0 governs dn. This class declares no constant for it and never
            // sets it itself, apart from MarkDirty.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) > 0))             {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("executableName", executableName);
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("exitCode", exitCode);
            }

            // The same xtraProperty check guards every numeric attribute, so a value that failed
            // to parse is written once, from xtraProperty, instead of twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FileSize"))             {
                w.WriteAttributeString("fileSize", XmlConvert.ToString(fileSize));
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("md5CkSum", md5CkSum);
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ProcId"))             {
                w.WriteAttributeString("procId", XmlConvert.ToString(procId));
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("procStartTime", procStartTime);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ProcUptimeSeconds"))             {
                w.WriteAttributeString("procUptimeSeconds", XmlConvert.ToString(procUptimeSeconds));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("RestartCnt"))             {
                w.WriteAttributeString("restartCnt", XmlConvert.ToString(restartCnt));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Rlimit"))             {
                w.WriteAttributeString("rlimit", XmlConvert.ToString(rlimit));
            }

            // Bit 2 governs rn. When rn is empty but dn is not, rn is derived from dn instead of
            // writing an empty value.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) > 0))             {
                // The balancing-group regex strips everything up to the last '/' outside square
                // brackets, keeping the final dn segment. For example, "a/b[c/d]/e" becomes "e",
                // and "a/b[c/d]" becomes "b[c/d]" because the inner slash sits inside brackets.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("StackMem"))             {
                w.WriteAttributeString("stackMem", XmlConvert.ToString(stackMem));
            }

            // Bit 4 governs status. Like dn, status has no constant in this class.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) > 0))             {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SVCNAME) > 0))             {
                w.WriteAttributeString("svcName", svcName);
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("sysImgName", sysImgName);
            }

            if (option == WriteXmlOption.All)             {
                w.WriteAttributeString("sysImgVer", sysImgVer);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))             {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("VirtMem"))             {
                w.WriteAttributeString("virtMem", XmlConvert.ToString(virtMem));
            }

            // Bit 8 governs all extra properties together. Keys were stored with the first letter
            // upper-cased, and they are lowered again here to match the XML attribute name.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) > 0))             {
                foreach (string tokey in this.xtraProperty.Keys)                 {
                    w.WriteAttributeString(Utils.FirstCharLower(tokey), this.xtraProperty[tokey]);
                }
            }

            // Children are written after every attribute, because once child content starts,
            // attributes can no longer be added to this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element, then its child elements, and leaves the
        /// reader on this element's end tag. An empty element returns right after the attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)         {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool emptynode = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())             {
                try                 {
                    switch (r.Name)                     {
                        case "ack":
                        ack = r.Value;
                        break;
                        case "childAction":
                        childAction = r.Value;
                        break;
                        case "corefileUri":
                        corefileUri = r.Value;
                        break;
                        case "createTime":
                        createTime = r.Value;
                        break;
                        case "ctrlrId":
                        // A non-numeric or out-of-range value makes XmlConvert throw. The catch
                        // below then keeps the raw text, and the field keeps its previous value.
                        ctrlrId = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dn":
                        dn = r.Value;
                        break;
                        case "executableName":
                        executableName = r.Value;
                        break;
                        case "exitCode":
                        exitCode = r.Value;
                        break;
                        case "fileSize":
                        fileSize = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "lcOwn":
                        lcOwn = r.Value;
                        break;
                        case "md5CkSum":
                        md5CkSum = r.Value;
                        break;
                        case "modTs":
                        modTs = r.Value;
                        break;
                        case "monPolDn":
                        monPolDn = r.Value;
                        break;
                        case "procId":
                        procId = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "procStartTime":
                        procStartTime = r.Value;
                        break;
                        case "procUptimeSeconds":
                        procUptimeSeconds = XmlConvert.ToSingle(r.Value);
                        break;
                        case "restartCnt":
                        restartCnt = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "rlimit":
                        rlimit = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "rn":
                        // Deriving rn from dn works only if the dn attribute has already been
                        // read. If rn appears before dn, an empty rn is stored as empty.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "stackMem":
                        stackMem = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        case "svcName":
                        svcName = r.Value;
                        break;
                        case "sysImgName":
                        sysImgName = r.Value;
                        break;
                        case "sysImgVer":
                        sysImgVer = r.Value;
                        break;
                        case "uid":
                        // uid is a ushort, so a value above 65535 overflows and goes to
                        // xtraProperty as raw text.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "virtMem":
                        virtMem = XmlConvert.ToUInt32(r.Value);
                        break;
                        default:
                        // Unknown attributes are kept by upper-cased name so WriteXml can emit
                        // them again. Add throws if the key already exists, and the catch then
                        // overwrites that entry.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch                 {
                    // Any failure in the switch, whether a parse error or a duplicate key, ends
                    // here, so one bad attribute never stops the remaining attributes from
                    // loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's content.
            if (emptynode)             {
                return;
            }

            // The first EndElement met here is taken as this element's close. That requires each
            // child's LoadFromXml to consume its own subtree through its end tag. Text, comments
            // and whitespace are skipped.
            while (r.Read())             {
                if (r.NodeType == XmlNodeType.EndElement)                 {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)                 {
                    continue;
                }

                // The child is added before it loads. If its LoadFromXml throws, the partly filled
                // child stays in the collection.
                AciBase ba = ClassFactory.CreateObject(r.Name);
                child.Add(ba);
                ba.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the same template as Meta's rn pattern. For example, ctrlrId 2, svcName "x" and
        /// createTime "T" give "ctrlr-2-svc-x-ts-T". A null svcName or createTime is formatted as
        /// an empty string.
        /// </summary>
        public override string MakeRn()         {
            return string.Format("ctrlr-{0}-svc-{1}-ts-{2}", this.ctrlrId.ToString(), this.svcName, this.createTime);
        }

        /// <summary>
        /// Returns the constant "cores", whatever the object's state. The format string has no
        /// placeholders, so string.Format returns it unchanged.
        /// </summary>
        public string MakePDn()         {
            return string.Format("cores");
        }
    }
}
