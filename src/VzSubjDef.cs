namespace Calranex.Aci
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System;
    using System.Text.RegularExpressions;

    /// <summary>
    /// <para>A class that represents the persistent class vzSubjDef for MO VzSubjDef.</para>
    /// <para>
    /// The meta model representing the persistent class vzSubjDef encapsulates all the details of it's attributes.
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
    ///   <td class="cell">ctrct-[ctrctPKey]-subj-[subjPKey]</td>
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
    ///   <td class="cell">false</td>
    /// </tr>
    /// <tr class="cell"  title="Represents an access policy which controls the access of a class instance.">
    ///   <td class="cell">AccessPolicy</td>
    ///   <td class="cell">outputOnly</td>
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
    ///   <td class="cell">{CtrctPKey: ctrctPKey}{SubjPKey: subjPKey}</td>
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
    public class VzSubjDef : ManagedObject
    {
        // Private fields
        private string childAction;
        private string ctrctPKey;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string subjPKey;
        private static Dictionary<string, int> propertyMapping;

        #region Constructors

        /// <summary>
        /// Default Constructor: This should be used ONLY by framework classes.
        /// </summary>
        public VzSubjDef()
        {
        }

        /// <summary>
        /// Constructor that takes parent as an argument. This should be used by user code to create a managed object and hang it off it's parent.
        /// </summary>
        /// <param name='pMo'>
        /// Instance of Managed Object where into which created Mo will be added as child object.
        /// Note that user code can not create a managed object without parent. This association can be broken later on.
        /// </param>
        public VzSubjDef(ManagedObject pMo)
        {
            // As in VzSubj, the parent link is set before the object is added to the parent's
            // child list.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor for Vz Subj Def MO which takes parent MO and all naming properties
        /// </summary>
        /// <param name='pMo'>
        /// Instance of Managed Object where into which created Mo will be added as child object.
        /// Note that user code can not create a managed object without parent. This association can be broken later on.
        /// </param>
        /// <param name='ctrctPKey'>
        /// <para>The property represents naming property in corresponding MO. This corresponds to MO property CtrctPKey with local name ctrctPKey.</para>
        /// <para>Below description is directly taken from MO.</para>
        /// <para>The target class in which contract is defined.</para>
        /// </param>
        /// <param name='subjPKey'>
        /// <para>The property represents naming property in corresponding MO. This corresponds to MO property SubjPKey with local name subjPKey.</para>
        /// <para>Below description is directly taken from MO.</para>
        /// <para>The contract subject that requires this contract.</para>
        /// </param>
        public VzSubjDef(ManagedObject pMo, string ctrctPKey, string subjPKey)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // The two naming keys can be set only here or by loading from XML, because their
            // properties have no setters. They are stored as given, with no pattern check and no
            // dirty bit.
            this.ctrctPKey = ctrctPKey;
            this.subjPKey = subjPKey;
        }

        #endregion Constructors

        /// <summary>
        /// The mask covers only bits 0x1 to 0x8, the shared dn, rn, status and extra-property bits.
        /// The class has no writable settings of its own to track.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        // This method is used to mark MO as modified (for modify object hierarchy cases)
        public override void MarkDirty()
        {
            // Nothing in this class's WriteXml tests these bits. After MarkDirty, a dirty-only
            // write therefore emits the element and its children but none of its attributes.
            dirtyMask0 = FLD_MASK0;
        }

        #region Public Properties

        /// <summary>
        /// <para> A read only property that gets the value of child action. It is an optional property that indicates child operation.</para>
        /// <para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubjDef" />. </para>
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of ctrct p key of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>The target class in which contract is defined.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubjDef" />. </para></para>
        /// </summary>
        public string CtrctPKey
        {
            get
            {
                return this.ctrctPKey;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of descr of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>The description for the contract subject Target class.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubjDef" />. </para></para>
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of lc own of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>Indicates where this configuration originated from.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubjDef" />. </para></para>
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
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubjDef" />. </para></para>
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
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubjDef" />. </para></para>
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of name of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>A unique name of the target contract interface.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubjDef" />. </para></para>
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of owner key of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>The key for enabling clients to control the ownership of objects.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubjDef" />. </para></para>
        /// </summary>
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of owner tag of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>A tag that can be set by clients to associate domain specific data.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubjDef" />. </para></para>
        /// </summary>
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
        }

        /// <summary>
        /// <para>A read only property that represents the value of subj p key of the managed object.</para>
        /// <para>Detailed description for this property ia as follows:</para>
        /// <para>The contract subject that requires this contract.<para></para>
        /// <para> The detailed information of this property can be found in the class definition for <see cref="VzSubjDef" />. </para></para>
        /// </summary>
        public string SubjPKey
        {
            get
            {
                return this.subjPKey;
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
            // duplicates remain in the list.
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
            // The element name "vzSubjDef" is the name the factory uses to rebuild this class when
            // loading, so it must not change independently of that lookup.
            this.WriteXml(w, "vzSubjDef", option);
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
            // When the object reports nothing dirty, dirty-only mode writes no element and skips
            // the children too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            
            // Every attribute of this class is guarded by the All mode. The dirty-only and
            // SkipNamingProps modes produce a bare element, including without the naming keys
            // ctrctPKey and subjPKey.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctrctPKey", this.ctrctPKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
                 // When rn is missing, it is taken from dn by removing everything up to the last
                 // slash. For example, "uni/tn-t1/ctrct-[a]-subj-[b]" gives "ctrct-[a]-subj-[b]".
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("subjPKey", this.subjPKey);
            }

            // Children are written after all attributes and before the end tag, because an
            // XmlWriter cannot add attributes once child content has started.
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
            // IsEmptyElement is read before moving through the attributes, because an attribute
            // node does not report the element as empty.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, without validation or dirty bits. This is the only
            // way, apart from the constructor, that the read-only values get set.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrctPKey":
                            this.ctrctPKey = r.Value;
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
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // rn is taken from dn only when the dn attribute appeared earlier on
                            // the element. Otherwise an empty rn is kept as it is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "subjPKey":
                            this.subjPKey = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with their first letter raised. They are
                            // not written back, because this class's WriteXml has no
                            // extra-property branch.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A failure while reading an attribute keeps its raw text under the
                    // raised-first-letter name instead of aborting the load. Every known case here
                    // is a plain string assignment, so in practice this mostly covers a failure
                    // while computing rn.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                    
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                // The first end element reached here is this element's own end tag, because each
                // child's LoadFromXml consumes its whole subtree, end tag included, before
                // returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // The child's type is chosen from the element name, and the same handle is passed
                // down to the child.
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
            // Both keys are placed inside square brackets. For example, ctrctPKey
            // "uni/tn-t1/brc-c1" and subjPKey "s1" give "ctrct-[uni/tn-t1/brc-c1]-subj-[s1]". Null
            // keys give "ctrct-[]-subj-[]".
            return string.Format("ctrct-[{0}]-subj-[{1}]", ctrctPKey, subjPKey);
        }

        /// <summary>
        /// Makes DN (Distinguished Name) of parent of the Managed Object from class-specific naming properties of the Managed Object
        /// </summary>
        public string MakePDn()
        {
            // This always returns the literal text "None".
            return string.Format("{0}", "None");
        }

        #endregion Public Methods

        #region MO Meta

        /// <summary>
        /// An array of String containing the complete list of permissions required to access this class. Currently this information is taken from model package definition.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "tenant-security"};

        /// <summary>
        /// CtrctPKey is a naming property limited to 0 to 256 characters, with no character
        /// pattern, so it can hold a full distinguished name with slashes.
        /// </summary>
        public static readonly AciPropertyMeta CtrctPKeyMeta = new AciPropertyMeta("CtrctPKey", "ctrctPKey", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,0,256, null,new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null,new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null,new string[] {},new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike VzSubj, here Name is not a naming property and may be empty (0 to 64 characters).
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"[\-\.:_a-zA-Z0-9]{0,64}",new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"});

        /// <summary>
        /// ownerTag allows at most 64 characters, half of ownerKey's 128, from the same character
        /// set.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null,new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});

        /// <summary>
        /// SubjPKey is the second naming property, also limited to 0 to 256 characters with no
        /// character pattern.
        /// </summary>
        public static readonly AciPropertyMeta SubjPKeyMeta = new AciPropertyMeta("SubjPKey", "subjPKey", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,0,256, null,new string[] {},new string[] {"0-4294967295"});

        /// <summary>
        /// The MO metadata for this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzSubjDef",
        "vzSubjDef", "ctrct-{[CtrctPKey]}-subj-{[SubjPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
        new string[] {"FaultCounts", "FaultDelegate", "HealthInst", "VzConsDef", "VzCtrctEntityDef", "VzProvDef"}, new string[] {"admin", "tenant-security"},new AciPropertyMeta[] { CtrctPKeyMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, SubjPKeyMeta});

        #endregion MO Meta
    }
}
