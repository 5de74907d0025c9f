namespace Calranex.Aci
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System;
    using System.Text.RegularExpressions;

    /// <summary>
    /// <para>A class that represents the persistent class vzSubj for MO VzSubj.</para>
    /// <para>
    /// The meta model representing the persistent class vzSubj encapsulates all the details of it's attributes.
    /// Following table provides the details of each attribute.
    /// <br/>
    /// <table class="property" border="1">
    /// <tr class="head">
    ///   <td class="head">Property</td>
    ///   <td class="head">Value</td>
    /// </tr>
    /// <tr class="cell"  title="Represents fully qualified name of the target package. Target package is the package to which this class belongs to. It has syntax like &lt;target-package-name&gt;.&lt;moclass-name&gt;">
    ///   <td class="cell">Target Package</td>
    ///   <td class="cell">fv</td>
    /// </tr>
    /// <tr class="cell"  title="Represents name of the managed object. Each managed object has unique name among it's peer objects.">
    ///   <td class="cell">Name (RN)</td>
    ///   <td class="cell">subj-[name]</td>
    /// </tr>
    /// <tr class="cell"  title="Represents fully qualified form of the unique name of a managed object.">
    ///   <td class="cell">Dn</td>
    ///   <td class="cell">None</td>
    /// </tr>
    /// <tr class="cell"  title="Represents whether this class is acl, config, event or stats class?">
    ///   <td class="cell">Label</td>
    ///   <td class="cell">config</td>
    /// </tr>
    /// <tr class="cell"  title="Represents the version in which a class is supported in the model schema. This will be useful in cases where we need to add remove a class or property.">
    ///   <td class="cell">SupportedMinVersion</td>
    ///   <td class="cell">1.0(2j)</td>
    /// </tr>
    /// <tr class="cell"  title="Indicates whether class is exposed to public or not.">
    ///   <td class="cell">IsVisible</td>
    ///   <td class="cell">true</td>
    /// </tr>
    /// <tr class="cell"  title="Represents an access policy which controls the access of a class instance.">
    ///   <td class="cell">AccessPolicy</td>
    ///   <td class="cell">inputOutput</td>
    /// </tr>
    /// <tr class="cell"  title="Indicates specific class is an abstract class or not. Abstract classes act as base class for other concrete classes in the model schema.">
    ///   <td class="cell">IsAbstract</td>
    ///   <td class="cell">false</td>
    /// </tr>
    /// <tr class="cell"  title="Indicates the level of auditing required for a class.">
    ///   <td class="cell">AuditLevel</td>
    ///   <td class="cell"></td>
    /// </tr>
    /// <tr class="cell"  title="Indicates the cardinality of a managed object. Cardinality defines relationship between objects. Valid values are 'unspecified', 'N:N', 'N:1', '1:N','1:1' and 'read-only'.">
    ///   <td class="cell">Cardinality</td>
    ///   <td class="cell">1:1</td>
    /// </tr>
    /// <tr class="cell"  title="Represents a subscription level of a class. Subscription provides a mechanism to control how class instances are summarized and distributed.">
    ///   <td class="cell">SubscriptionLevel</td>
    ///   <td class="cell">runtime</td>
    /// </tr>
    /// <tr class="cell"  title="Indicates number of instances allowed from this managed object.">
    ///   <td class="cell">Instances</td>
    ///   <td class="cell">100 - 100</td>
    /// </tr>
    /// <tr class="cell"  title="Indicates the scope of this class. Scope states the role of this class in overall model schema.">
    ///   <td class="cell">Scope</td>
    ///   <td class="cell">tenant</td>
    /// </tr>
    /// <tr class="cell"  title="Indicates the type of this class. Types are 'Abstract', 'Regular', 'Reference', 'Event', 'Action', 'Policy', 'Collection'">
    ///   <td class="cell">ClassType</td>
    ///   <td class="cell">concrete</td>
    /// </tr>
    /// <tr class="cell"  title="Indicates list of naming properties.">
    ///   <td class="cell">NamingProps</td>
    ///   <td class="cell">{Name: name}</td>
    /// </tr>
    /// <tr class="cell"  title="Indicates state transition log handling level. Valid values : 'none','small' and 'large'">
    ///   <td class="cell">MOStatsLogDRatio</td>
    ///   <td class="cell"></td>
    /// </tr>
    /// <tr class="cell"  title="Indicates list of properties used for Merge Data Commits. Valid values: 'overwrite' and 'preserve'">
    ///   <td class="cell">MOMergeDataCommitRatio</td>
    ///   <td class="cell"></td>
    /// </tr>
    /// <tr class="cell"  title="Represents database storage class.">
    ///   <td class="cell">PersistentType</td>
    ///   <td class="cell">common</td>
    /// </tr>
    /// <tr class="cell"  title="Indicates access privilege for read-access">
    ///   <td class="cell">ReadAccess</td>
    ///   <td class="cell">tenant-security</td>
    /// </tr>
    /// <tr class="cell"  title="Indicates access privilege for write-access">
    ///   <td class="cell">WriteAccess</td>
    ///   <td class="cell">tenant-security</td>
    /// </tr>
    /// </table>
    /// </para>
    /// </summary>
    public class VzSubj : ManagedObject
    {
        // Private fields
        private string childAction;
        private string configIssues;
        private string consMatchT;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string prio;
        private string provMatchT;
        private string revFltPorts;
        private ushort uid;
        private static Dictionary<string, int> propertyMapping;

        #region Constructors

        /// <summary>
        /// Default Constructor: This should be used ONLY by framework classes.
        /// </summary>
        public VzSubj()
        {
        }

        /// <summary>
        /// Constructor that takes parent as an argument. This should be used by user code to create a managed object and hang it off it's parent.
        /// </summary>
        /// <param name='pMo'>
        /// Instance of Managed Object where into which created Mo will be added as child object.
        /// Note that user code can not create a managed object without parent. This association can be broken later on.
        /// </param>
        public VzSubj(ManagedObject pMo)
        {
            // The parent link is set before the object is added to the parent's child list, so the
            // parent already sees a fully linked child.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion Constructors

        /// <summary>
        /// Bits 0x1 to 0x8 of dirtyMask0 belong to the shared dn, rn, status and extra-property
        /// attributes, as the tests in WriteXml show. This class's own writable settings therefore
        /// start at 0x10 and take one bit each. A new setting needs a bit no other setting uses, or
        /// the dirty-only output will mix the two up.
        /// </summary>
        private const uint FLD_MASK0_CONSMATCHT = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_PRIO = 0x80u;
        private const uint FLD_MASK0_PROVMATCHT = 0x100u;
        private const uint FLD_MASK0_REVFLTPORTS = 0x200u;
        /// <summary>
        /// This value covers every bit from 0x1 through 0x200, which is ten bits: the four shared
        /// ones plus the six writable settings. If a setting is added above 0x200, this mask must
        /// grow to include it, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ffu;

        // This method is used to mark MO as modified (for modify object hierarchy cases)
        public override void MarkDirty()
        {
            // This sets every tracked bit at once, so a dirty-only write emits every writable
            // attribute, not only the ones changed through their setters. It replaces the mask
            // rather than combining with it, which is harmless here because the value already
            // holds every bit.
            dirtyMask0 = FLD_MASK0;
        }

        #region Public Properties

        /// <summary>
        /// <para> A read only property that gets the value of child action. It is an optional property that indicates child operation.</para>
        /// <para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para>
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of config issues of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>A bitmask representing contract issues.</para>
        /// <para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para>
        /// </summary>
        public string ConfigIssues
        {
            get
            {
                return this.configIssues;
            }
        }

        /// <summary>
        /// <para>A property that represents the value of consMatchT of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>Consumed direction matching criteria.
        /// 
        /// 
        /// [default]       The property is not explicitly configured.
        /// 
        /// All             All filters should match.
        /// 
        /// AtmostOne       At most one filter can match.
        /// 
        /// Atleast One     At least one filter should match.
        /// 
        /// None            Filters should not match./<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para></para>
        /// </summary>
        [RegularExpression("^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
        public string ConsMatchT
        {
            get
            {
                return this.consMatchT;
            }
            set
            {
                // Validation runs before the dirty bit and the field are touched. A value that
                // fails the pattern throws, leaving both the stored value and the dirty state as
                // they were. The same order holds in every setter below.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "ConsMatchT"});
                this.dirtyMask0 |= FLD_MASK0_CONSMATCHT;
                this.consMatchT = value;
            }
        }

        /// <summary>
        /// <para>A property that represents the value of descr of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>The description for the object subject.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para></para>
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                // The pattern allows 0 to 128 characters from a fixed set. Quotes, angle brackets,
                // apostrophes, equals signs and non-ASCII letters are rejected, so "web tier (v2)"
                // passes but "a<b" throws. A null or empty value passes, because the
                // data-annotations regex check does not test null or empty input.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of lc own of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>Indicates where this configuration originated from.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para></para>
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of mod ts of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>The timestamp of the last modification made by the user.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para></para>
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of mon pol dn of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>The monitoring policy attached to this observable object.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para></para>
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// <para>A property that represents the value of name of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>A unique name of the object subject.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para></para>
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // The pattern requires 1 to 64 characters, but a null or empty value still passes,
                // since the regex attribute skips null and empty strings. An empty name would then
                // give MakeRn the relative name "subj-". Setting this marks only the name bit,
                // even though the name is also what the relative name is built from.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// <para>A property that represents the value of prio of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>QoS Requirements for the object subject.
        /// 
        /// 
        /// [default]       The property is not explicitly configured.
        /// 
        /// unspec          The QoS priority is unspecified.
        /// 
        /// level1          The QoS priority is level1
        /// 
        /// level2          The QoS priority is level2
        /// 
        /// level3          The QoS priority is level3/<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para></para>
        /// </summary>
        [RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio
        {
            get
            {
                return this.prio;
            }
            set
            {
                // Only the five listed words are accepted, and matching is case-sensitive:
                // "level1" passes, but "Level1" or "level4" throw.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Prio"});
                this.dirtyMask0 |= FLD_MASK0_PRIO;
                this.prio = value;
            }
        }

        /// <summary>
        /// <para>A property that represents the value of provMatchT of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>Provider direction matching criteria.
        /// 
        /// 
        /// [default]       The property is not explicitly configured.
        /// 
        /// All             All filters should match.
        /// 
        /// AtmostOne       At most one filter can match.
        /// 
        /// Atleast One     At least one filter should match.
        /// 
        /// None            Filters should not match./<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para></para>
        /// </summary>
        [RegularExpression("^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
        public string ProvMatchT
        {
            get
            {
                return this.provMatchT;
            }
            set
            {
                // This uses the same five-value, case-sensitive set as ConsMatchT. The value is
                // written as "AtleastOne" with no space, even though the summary above shows a
                // space.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "ProvMatchT"});
                this.dirtyMask0 |= FLD_MASK0_PROVMATCHT;
                this.provMatchT = value;
            }
        }

        /// <summary>
        /// <para>A property that represents the value of revFltPorts of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>If this property is enabled, When a contract filter is configured for the default port range, the port numbers are reversed for the bidirectional filter entries./<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para></para>
        /// </summary>
        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public string RevFltPorts
        {
            get
            {
                return this.revFltPorts;
            }
            set
            {
                // Both "true"/"false" and "yes"/"no" are accepted as they are. The value stays a
                // string, so nothing here treats "yes" and "true" as the same.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "RevFltPorts"});
                this.dirtyMask0 |= FLD_MASK0_REVFLTPORTS;
                this.revFltPorts = value;
            }
        }

        /// <summary>
        /// <para>A read only property that gets the value of uid. It is an optional property that indicates uid of class.</para>
        /// <para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubj" />. </para>
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Add child of the Managed Object. If child already exists then it removes old child from the parent and adds new child.
        /// </summary>
        /// <param name='mo'>
        /// Instance of child Managed Object to be added to parent.
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // The object is appended with no check for an existing child of the same name, so
            // adding the same name twice leaves both in the list.
            this.child.Add(mo);
        }

        /// <summary>
        /// Serialize this object into XML document writer. It also serializes children managed object that is contained in this object.
        /// All the required information is encoded as XML attributes. Objects with no initialization will be serialized with default xml attribute.
        /// If an object has reference to a child or parent or reference to another object then this function will call respective child or parent or
        /// reference object's function to serialize those objects.
        /// This function is used from <see cref ='Serialize'/> function.
        /// </summary>
        /// <param name='w'>
        /// XmlWriter instance to which serialized object is to be written.
        /// </param>
        /// <param name='option'>
        /// <para>This is enum type and has three possible values viz. WriteXmlOption.All, WriteXmlOption.DirtyOnly and WriteXmlOption.SkipNamingProps.</para>
        /// <para>Option WriteXmlOption.All represents that all the properties should be written irrespective of their dirty state. It is mostly used for transactions based operations.</para>
        /// <para>Option WriteXmlOption.DirtyOnly means only modified properties should be serialized. When an object hierarchy is modified, it marks all objects in hierarchy as dirty so that this method will serialize all those objects.</para>
        /// <para>Option WriteXmlOption.SkipNamingProps is a special case of WriteXmlOption.DirtyOnly. It means specific serilization mode that is needed for REST APIs.</para> 
        /// If user does not specify any option then it serializes all the properties.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name "vzSubj" is the one the controller's XML uses for this class.
            // Loading goes by element name through the factory, so changing this string would
            // break round-trips.
            this.WriteXml(w, "vzSubj", option);
        }

        /// <summary>
        /// Serialize this object into XML document writer. It also serializes children managed object that is contained in this object.
        /// All the required information is encoded as XML attributes in XmlElement with specified local name. Objects with no initialization will be serialized with default xml attribute.
        /// If an object has reference to a child or parent or reference to another object then this function will call respective child or parent or
        /// reference object's function to serialize those objects.
        /// This function is used from <see cref ='Serialize'/> function.
        /// </summary>
        /// <param name='w'>
        /// XmlWriter instance to which serialized object is to be written.
        /// </param>
        /// <param name='localName'>
        /// Specifies the local name of XmlElement to be used while creating element into Xml document.
        /// </param>
        /// <param name='option'>
        /// <para>This is enum type and has three possible values viz. WriteXmlOption.All, WriteXmlOption.DirtyOnly and WriteXmlOption.SKipNamingProps.</para>
        /// <para>Option WriteXmlOption.All represents that all the properties should be written irrespective of their dirty state. It is mostly used for transactions based operations.</para>
        /// <para>Option WriteXmlOption.DirtyOnly means only modified properties should be serialized. When an object hierarchy is modified, it marks all objects in hierarchy as dirty so that this method will serialize all those objects.</para>
        /// <para>Option WriteXmlOption.SkipNamingProps is a special case of WriteXmlOption.DirtyOnly. It means specific serilization mode that is needed for REST APIs.</para> 
        /// If user does not specify any option then it serializes all the properties.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In dirty-only mode an object that reports nothing dirty writes no element at all, so
            // its children are skipped too. In the other modes the element is always written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            
            // Read-only values such as childAction, configIssues, lcOwn, modTs, monPolDn and uid
            // are written only in the All mode. Dirty-only output never carries them, because they
            // have no dirty bits and are not set through setters.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            // Writable settings are written in every mode except dirty-only. In dirty-only mode a
            // setting is written only when its own bit is set. This includes the SkipNamingProps
            // mode.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CONSMATCHT) != 0))
            {
                w.WriteAttributeString("consMatchT", this.consMatchT);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0x1 belongs to dn, which is declared outside this class. The matching bits for
            // rn, status and extra properties follow below.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PRIO) != 0))
            {
                w.WriteAttributeString("prio", this.prio);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PROVMATCHT) != 0))
            {
                w.WriteAttributeString("provMatchT", this.provMatchT);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_REVFLTPORTS) != 0))
            {
                w.WriteAttributeString("revFltPorts", this.revFltPorts);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) != 0))
            {
                 // When rn is missing, it is taken from dn by removing everything up to and
                 // including the last slash. For example, "uni/tn-t1/brc-c1/subj-web" gives
                 // "subj-web". When both rn and dn are empty, the empty rn is written as it is.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                 // XmlConvert writes the number in invariant form, so the uid is never affected by
                 // the current culture's number format.
                 w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Attributes that were not recognised on load are all written back together under a
            // single bit, 0x8. Their key had its first letter raised on load and is lowered here,
            // so a name like "fooBar" round-trips unchanged.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    string value = xtraProperty[key];
                    w.WriteAttributeString(Utils.FirstCharLower(key), value);
                }
            }

            // Children are written inside this element, after all of this element's attributes. An
            // XmlWriter cannot add attributes once child content has started, so this step must
            // stay after the attributes.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads object from Xml Element. Properties of the object are initialized mostly from XmlAttributes of the 
        /// XmlElement. But other XML sub elements are also expanded if present into contained objects. Thier reference 
        /// is stored into this object.
        /// </summary>
        /// <param name='r'>
        /// XmlReader instance which is intelligent interface to access Managed Object. In the Interface, API
        /// points to Xml element in reader interface.
        /// </param>
        /// <param name='Acihandle'>
        /// <para>Handle to ACI via which current MO hierarchy is accessed.</para>
        /// If Acihandle is supplied then all managed objects in the hierarchy are tagged with reference to Acihandle. If object is already
        /// tagged with another Acihandle then , reference to older handle is overwritten with the new one.
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving through the attributes. Once the reader sits on
            // an attribute it no longer reports the element as empty, and a self-closing element
            // would then wrongly be read on into its siblings.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly rather than through the setters. Loaded values are
            // therefore not validated against the patterns and set no dirty bits, so a freshly
            // loaded object adds nothing to a dirty-only write.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configIssues":
                            this.configIssues = r.Value;
                            break;
                        case "consMatchT":
                            this.consMatchT = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "provMatchT":
                            this.provMatchT = r.Value;
                            break;
                        case "revFltPorts":
                            this.revFltPorts = r.Value;
                            break;
                        case "rn":
                            // rn is taken from dn only if the dn attribute came earlier on the
                            // element. If rn comes first, dn is still null at that point and the
                            // empty rn is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // uid is an unsigned 16-bit number from 0 to 65535. Text such as
                            // "70000" or "abc" makes the conversion throw. The catch below then
                            // keeps the raw text as an extra property named "Uid", and the uid
                            // field is left unchanged.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept rather than dropped, so they can be
                            // written back later. The key has its first letter raised, so
                            // "newAttr" is stored as "NewAttr".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any failure while reading a known attribute lands here. The raw attribute is
                    // kept under its first-letter-raised name instead of aborting the whole load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                    
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following content.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                // The first end element reached here is this element's own end tag. Each child's
                // LoadFromXml consumes its own subtree first, including its end tag, before
                // control comes back to this loop.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, comments and whitespace between child elements are skipped. Only element
                // nodes become child objects.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // The child's type is chosen from the element name. The child is added to this
                // object before it loads, and the same handle is passed down so the whole loaded
                // tree shares it.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes Relative Name of a Managed Object from class-specific naming properties of the Managed Object
        /// </summary>
        public override string MakeRn()
        {
            // The relative name is built only from name. For example, name "web" gives "subj-web",
            // and a null name gives "subj-".
            return string.Format("subj-{0}", name);
        }

        /// <summary>
        /// Makes DN (Distinguished Name) of parent of the Managed Object from class-specific naming properties of the Managed Object
        /// </summary>
        public string MakePDn()
        {
            // This always returns the literal text "None" and does not look at any property of the
            // object.
            return string.Format("{0}", "None");
        }

        #endregion Public Methods

        #region MO Meta

        /// <summary>
        /// An array of String containing the complete list of permissions required to access this class. Currently this information is taken from model package definition.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "tenant-security"};

        /// <summary>
        /// ConfigIssues may be a list of up to six comma-separated flag words, such as "none" or
        /// "filter-not-present,taboo-has-no-filter". The property exposes it only as a raw string.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"((defaultValue|none|filter-not-present|taboo-has-no-filter|subject-not-in-use-due-to-label|any-to-prov-shared-service),){0,5}(defaultValue|none|filter-not-present|taboo-has-no-filter|subject-not-in-use-due-to-label|any-to-prov-shared-service){0,1}",new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ConsMatchTMeta = new AciPropertyMeta("ConsMatchT", "consMatchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"All", "AtleastOne", "AtmostOne", "None", "defaultValue"},
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null,new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null,new string[] {},new string[] {"0-4294967295"});

        /// <summary>
        /// Name is the naming property here, and its pattern requires at least one character,
        /// matching the setter's attribute.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null, @"[\-\.:_a-zA-Z0-9]{1,64}",new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"},
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta ProvMatchTMeta = new AciPropertyMeta("ProvMatchT", "provMatchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"All", "AtleastOne", "AtmostOne", "None", "defaultValue"},
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta RevFltPortsMeta = new AciPropertyMeta("RevFltPorts", "revFltPorts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"defaultValue", "false", "no", "true", "yes"},
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null,new string[] {},new string[] {"0-4294967295"});

        /// <summary>
        /// status may list up to three of created, modified and deleted, separated by commas, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null,new string[] {},new string[] {"0-4294967295"});

        /// <summary>
        /// The MO metadata for this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzSubj",
        "vzSubj", "subj-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
        new string[] {"FaultCounts", "FaultInst", "HealthInst", "VzConsSubjLbl", "VzInTerm", "VzOutTerm", "VzProvSubjLbl", "VzRsSubjFiltAtt", "VzRsSubjGraphAtt"}, new string[] {"admin", "tenant-security"},new AciPropertyMeta[] { ConfigIssuesMeta, ConsMatchTMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, PrioMeta, ProvMatchTMeta, RevFltPortsMeta, RnMeta, StatusMeta, UidMeta});

        #endregion MO Meta
    }
}
