using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// This is TechSupport area. Specifies the object properties related to the troubleshooting technical support.
    /// </summary>
    public class DbgexpTechSupOnD : ManagedObject
    {
        /// <summary>
        /// Writing this object requires the "admin" privilege, which matches the security domain
        /// listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };

        /// <summary>
        /// Administrative state Property
        /// </summary>
        /// <value>
        /// Denotes that the on-demand technical support is triggered by the administrator. The administrator will
        /// store this operation in a private technical support policy that can then be used to generate a
        /// technical support file on demand. To change the version or scope of the logs, the administrator can
        /// create a new on-demand technical support policy. To use the new policy, the administrator, through
        /// the UI, has the option to select it from a listed technical support policy, which will then trigger a
        /// new technical support that represents the new policy.
        /// </value>
        /// <remarks>
        /// AdminSt        ACL Type: rw. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Values:{defaultValue|triggered|untriggered|}
        /// </remarks>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","triggered","untriggered"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Compression Property
        /// </summary>
        /// <value>
        /// This is an operational property that stores the compression format access for technical support data
        /// on the system.
        /// </value>
        /// <remarks>
        /// Compression        ACL Type: rw. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Values:{defaultValue|gzip|none|}
        /// </remarks>
        public static readonly AciPropertyMeta CompressionMeta = new AciPropertyMeta("Compression", "compression", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","gzip","none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Description Property
        /// </summary>
        /// <value>
        /// Contains the name of an object that once created cannot be changed. The following characters are
        /// allowed along with alphanumeric characters: &quot;-&quot; and &quot;_&quot; However, names with just these
        /// characters are not allowed. For example, a policy can be named &quot;examplePolicy_1&quot;, &quot;examplepolicy-2&quot;. 
        /// However, names such as &quot;-&quot;, &quot;_&quot;, &quot;-_-&quot; etc. are not allowed. This is an object with single naming
        /// property. The DN of an object is identified by the naming property. The relative name (RN) is the string
        /// representation of the naming property. The options are:  typeName, fault, name, rule, policy, file,
        /// path, macAddress, ip, epg-key and dn. See the property definition in the meta model for more
        /// information.
        /// </value>
        /// <remarks>
        /// Descr        ACL Type: rw. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Values:{0-128}
        /// </remarks>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn Property
        /// </summary>
        /// <value>
        /// The distinguished name (DN) to the class this object resolves into.
        /// </value>
        /// <remarks>
        /// Dn ACL Type: read-only. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Values:{0-256}
        /// </remarks>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Export Destination Property
        /// </summary>
        /// <value>
        /// Specifies to save a TechSupport output file to a user-defined destination. A .zip file is generated
        /// along with a JSON post data file. An SSH login is established to the destination IP or host name and
        /// the file is copied to the user-defined path using SCP. Note that in addition to a destination group in the
        /// Tenant space, you can also set exportToController property to &quot;enabled&quot;. Absolute file path and
        /// file name can be used with this Export Destination feature. When this property is not configured,
        /// file will be saved to an auto generated path. There is no option to configure the proxy port for this
        /// property.        Complex property: MO=&gt;ExportDestGrp, MO=&gt;FilePath, MO=&gt;Name, MO=&gt;UserName
        /// </value>
        /// <remarks>
        /// ExportToController        ACL Type: rw. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Values:{defaultValue|false|no|true|yes|}
        /// </remarks>
        public static readonly AciPropertyMeta ExportToControllerMeta = new AciPropertyMeta("ExportToController", "exportToController", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Local Ownership Property
        /// </summary>
        /// <value>
        /// Specifies whether this configuration was applied from this controller (local) or of it is replicated
        /// from the Master instance. The local ownership values are as follows:
        /// local: A locally configured object. The default value owning property which is always zero. replica:
        /// Specifies that the value is replicated object. policy: A configuration coming from Policy Manager.
        /// resolveOnBehalf: A configuration exists on a VMM controller but the VMM domain is configured on the
        /// native APIC. Its policy element comes from Policy Manager. implicit: A configuration is derived from
        /// the existing native APIC configurations.
        /// </value>
        /// <remarks>
        /// LcOwn        ACL Type: read-only. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Default value: 0.
        /// Values:{defaultValue|implicit|local|policy|replica|resolveOnBehalf}
        /// </remarks>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Retry Count for Export Operation Property
        /// </summary>
        /// <value>
        /// Stores the number of retries to be performed while exporting technical support.
        /// </value>
        /// <remarks>
        /// MaximumRetryCount        ACL Type: read-only. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-5}.
        /// Default value: 2.
        /// Values:{defaultValue|}
        /// </remarks>
        public static readonly AciPropertyMeta MaximumRetryCountMeta = new AciPropertyMeta("MaximumRetryCount", "maximumRetryCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-5"});

        /// <summary>
        /// Modification timestamp Property
        /// </summary>
        /// <value>
        /// Stores the timestamp of when the object was last modified, including its children.
        /// </value>
        /// <remarks>
        /// ModTs        ACL Type: read-only. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Default value: 00:00:00:000.
        /// Values:{defaultValue|never|}
        /// </remarks>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Monitoring policy attached to this observable object Property
        /// </summary>
        /// <value>
        /// The Monitoring policy attached to this observable object.
        /// </value>
        /// <remarks>
        /// MonPolDn        ACL Type: read-only. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Values:{0-256}
        /// </remarks>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name Property
        /// </summary>
        /// <value>
        /// Contains the name of an object that once created cannot be changed. The following characters are
        /// allowed along with alphanumeric characters: &quot;-&quot; and &quot;_&quot; However, names with just these
        /// characters are not allowed. For example, a policy can be named &quot;examplePolicy_1&quot;, &quot;examplepolicy-2&quot;. 
        /// However, names such as &quot;-&quot;, &quot;_&quot;, &quot;-_-&quot; etc. are not allowed. This is an object with single naming
        /// property. The DN of an object is identified by the naming property. The relative name (RN) is the string
        /// representation of the naming property. The options are: typeName, fault, name, rule, policy, file, path,
        /// macAddress, ip, epg-key and dn. See the property definition in the meta model for more information.
        /// </value>
        /// <remarks>
        /// Name        ACL Type: rw. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Values:{1-64}
        /// </remarks>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Relative name of a managed object Property
        /// </summary>
        /// <value>
        /// A Relative Name uniquely identifies an object within a context. For example, consider an object
        /// represented by the distinguished name (DN): uni/tn-solar/BD-red. Tenant solar and bridge domain red
        /// are both named objects. The relative name for tenant solar is &quot;tn-solar&quot;. The relative name for bridge
        /// domain red is &quot;BD-red&quot;.
        /// </value>
        /// <remarks>
        /// Rn ACL Type: read-only. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Values:{0-256}
        /// </remarks>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sequence Number Property
        /// </summary>
        /// <value>
        /// Stores the sequence number for all the generated technical support files.
        /// </value>
        /// <remarks>
        /// SeqNum        ACL Type: read-only. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Default value: 0.
        /// Values:{defaultValue|}
        /// </remarks>
        public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});

        /// <summary>
        /// A property reserved to mark an MO for creation, modification or deletion. These actions are
        /// automatically submitted by the API Inspector or MoDirectory.
        /// Property
        /// </summary>
        /// <value>
        /// A property reserved to mark an MO for creation, modification or deletion. These actions are automatically
        /// submitted by the API Inspector or MoDirectory.
        /// </value>
        /// <remarks>
        /// Status        ACL Type: rw. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// Values:{[created|modified|deleted],){0 to 2}(created|modified|deleted){0,1}}
        /// </remarks>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Trigger timestamp Property
        /// </summary>
        /// <value>
        /// Stores the timestamp when the administrator triggers the technical support. There might a be delay
        /// between this administrative action and the end result of a technical support file being generated and
        /// uploaded.
        /// </value>
        /// <remarks>
        /// TriggerTime        ACL Type: read-only. Has validation regex. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// </remarks>
        public static readonly AciPropertyMeta TriggerTimeMeta = new AciPropertyMeta("TriggerTime", "triggerTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uid Property
        /// </summary>
        /// <remarks>
        /// Uid        ACL Type: read-only. 
        /// Security domain(s): admin.
        /// Range:{0-4294967295}.
        /// </remarks>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// ManagedObject metadata
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpTechSupOnD", "dbgexpTechSupOnD", "tsod-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DbgexpRsData","DbgexpRsExportDest","DbgexpRsTsSrc","DbgexpRsUserCtx","DbgexpRtApplTechSupOnD","DbgexpRtExportPol","DbgexpRtUserExportPolicy","FaultCounts","FaultInst","HealthInst","TrigRsTriggerable"}, new string[] {"admin"}, new AciPropertyMeta[] {AdminStMeta, CompressionMeta, DescrMeta, DnMeta, ExportToControllerMeta, LcOwnMeta, MaximumRetryCountMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SeqNumMeta, StatusMeta, TriggerTimeMeta, UidMeta});

        /// <summary>
        /// These fields hold the wire values as text, exactly as the controller sends them. Only
        /// uid is parsed to a number.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string compression;
        private string descr;
        private string exportToController;
        private string lcOwn;
        private string maximumRetryCount;
        private string modTs;
        private string monPolDn;
        private string name;
        private string seqNum;
        private string triggerTime;
        private ushort uid;

        private const uint FLD_MASK0_ADMINST = (uint)1u << 4;
        private const uint FLD_MASK0_COMPRESSION = (uint)1u << 5;
        private const uint FLD_MASK0_DESCR = (uint)1u << 6;
        private const uint FLD_MASK0_EXPORTTOCONTROLLER = (uint)1u << 7;
        private const uint FLD_MASK0_NAME = (uint)1u << 8;
        /// <summary>
        /// This mask has bits 0 to 8 set (511 = 2^9 - 1). Bits 4 to 8 are the named fields above.
        /// Bits 0 to 3 are tested with literals in WriteXml: 1u for dn, 2u for rn, 4u for status
        /// and 8u for the extra properties. A new tracked field needs a new bit, and this mask has
        /// to widen to include it, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        /// <summary>
        /// This field is static and starts out null.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex = null;

        public DbgexpTechSupOnD() 
        {
        }

        public DbgexpTechSupOnD(ManagedObject pMo) 
        {
            // The parent link is set before this object is added to the parent's list, so both
            // sides refer to each other once the constructor finishes.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // This sets every tracked bit, so a Dirty write emits every writable field, dn, rn,
            // status and the extra properties. It replaces the mask rather than OR-ing into it, so
            // bits outside FLD_MASK0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        [RegularExpression(@"^(defaultValue|triggered|untriggered)$")]
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }

            set
            {
                // This throws ValidationException when the value does not match the attribute's
                // pattern. When that happens, the dirty bit and the field are both left unchanged.
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "AdminSt" });
                dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        [RegularExpression(@"^(defaultValue|gzip|none)$")]
        public string Compression
        {
            get
            {
                return this.compression;
            }

            set
            {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Compression" });
                dirtyMask0 |= FLD_MASK0_COMPRESSION;
                this.compression = value;
            }
        }

        /// <summary>
        /// The anchored pattern allows 0 to 128 of the listed characters, so an empty description
        /// passes. Letters with accents, quotes and "&lt;" are rejected.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Export Destination Property.
        /// </summary>
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string ExportToController
        {
            get
            {
                return this.exportToController;
            }

            set
            {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "ExportToController" });
                dirtyMask0 |= FLD_MASK0_EXPORTTOCONTROLLER;
                this.exportToController = value;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string MaximumRetryCount
        {
            get
            {
                return this.maximumRetryCount;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// The name forms the rn through MakeRn, so it must be 1 to 64 characters from letters,
        /// digits, "-", ".", ":" and "_". An empty name fails validation.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                // The name is the naming property, and it is written in Dirty mode only after it
                // has been set here or after MarkDirty.
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string SeqNum
        {
            get
            {
                return this.seqNum;
            }
        }

        public string TriggerTime
        {
            get
            {
                return this.triggerTime;
            }
        }

        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when the object is not an AciBase. The object's
            // parent link is not set here, unlike in the constructor that takes a parent.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgexpTechSupOnD", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no changes writes nothing at all, not even its element.
            // Its children are skipped with it, because childWriteXml is only reached after this
            // check.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }    

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }

            // Read-only fields such as childAction, lcOwn, modTs and uid are written only for All.
            // Config and Dirty output leave them out, because the controller does not accept them
            // as input.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_COMPRESSION) != 0)
            {
                w.WriteAttributeString("compression", this.compression);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // Dirty mode tests bit 0 here. Config and All always write dn, which the controller
            // uses to locate the object.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EXPORTTOCONTROLLER) != 0)
            {
                w.WriteAttributeString("exportToController", this.exportToController);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maximumRetryCount", this.maximumRetryCount);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                // When rn was never set but dn is, the rn is derived from the dn by dropping
                // everything up to the last slash, so "uni/fabric/tsod-p1" is written as
                // "tsod-p1". An rn that is already set is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("seqNum", this.seqNum);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("triggerTime", this.triggerTime);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }

            // Attributes this class does not recognise are written back under their original
            // lower-case-first names, so a read and write round trip keeps them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                // The extra properties are keyed with an upper-case first letter when read.
                // FirstCharLower restores the attribute spelling, so "FooBar" is written as
                // "fooBar".
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element before it is closed, so they nest under the
            // parent element in the XML.
            childWriteXml(w, option);    

            w.WriteEndElement();
        }


        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement has to be read before the attribute loop. Once the reader moves onto
            // an attribute, it no longer describes the element, and a self-closing element has no
            // end tag to wait for.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any failure while reading an attribute, such as a uid outside 0 to 65535, stores
                // the raw text as an extra property instead of aborting the load.
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            // Values are assigned to the fields directly, not through the
                            // properties. Loading therefore skips regex validation and does not
                            // mark any field dirty.
                            adminSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "compression":
                            compression = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "exportToController":
                            exportToController = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "maximumRetryCount":
                            maximumRetryCount = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // This case only derives rn from dn when the dn attribute came earlier
                            // in the same element. If rn is read first, dn is still null here and
                            // the empty value is kept as it is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "seqNum":
                            seqNum = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "triggerTime":
                            triggerTime = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or that
                            // falls outside 0 to 65535. The catch below then keeps that text in
                            // xtraProperty, and uid stays at its previous value.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // The catch then tries Add again with the same key, and that second
                            // exception leaves this method.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            // After the attributes, child elements are read until the matching end tag. Text,
            // comments and whitespace nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }                    

                // The child type is chosen from the element name. Each child's own LoadFromXml
                // reads up to its end tag, so the loop resumes at this element's next node.
                child.Add((AciBase)ClassFactory.CreateObject(r.Name));
                child[child.Count - 1].LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // This follows the "tsod-{name}" pattern in Meta, so name "p1" gives "tsod-p1". A null
            // name gives "tsod-".
            return string.Format("tsod-{0}", this.name);
        }

        public string MakePDn()
        {
            // The parent dn is the fixed "uni/fabric", so a full dn looks like
            // "uni/fabric/tsod-p1".
            return string.Format("uni/fabric");
        }
    }
}
