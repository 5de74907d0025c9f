/*
 * Holds one import-source relation object as plain string fields and moves it to and from XML
 * attributes. LoadFromXml copies an element's attributes into the fields and keeps unknown or
 * unparsable attributes in xtraProperty. It then builds and loads a child object for each nested
 * element. WriteXml writes the same attribute names back, followed by the extra properties and the
 * children. Of the properties declared here, only TnFileRemotePathName has a setter; that setter,
 * MarkDirty and WriteXml share dirtyMask0, whose bits decide which attributes a Dirty write emits.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// <para>A class representing the persistent MO configRsImportSource:ConfigRsImportSource.
    /// </para>
    /// </summary>
    public class ConfigRsImportSource : ManagedObject
    {
        /// <summary>
        /// Constant ConfigRsImportSource.AccessPrivilege
        /// </summary>
        public static string[] AccessPrivilege = new string []{"admin"};
        /// <summary>
        /// ConfigRsImportSource class property Dn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property ForceResolve meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property LcOwn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property ModTs meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property MonPolDn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property RType meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property Rn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property State meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property StateQual meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property Status meta, variable prop for get/set access
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property TCl meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fileRemotePath", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property TContextDn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property TDn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property TRn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property TType meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property TnFileRemotePathName meta, variable prop for get/set access
        /// </summary>
        public static readonly AciPropertyMeta TnFileRemotePathNameMeta = new AciPropertyMeta("TnFileRemotePathName", "tnFileRemotePathName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class property Uid meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRsImportSource class meta, describes the managed object
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ConfigRsImportSource", "configRsImportSource", "rsImportSource", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFileRemotePathNameMeta, UidMeta });

        /// <summary>
        /// Read-only here and filled only from the childAction attribute in LoadFromXml; WriteXml
        /// emits it only for WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
             get { return childAction; }
        }

        /// <summary>
        /// Returns the raw attribute text. ForceResolveMeta lists "true", "false", "yes", "no" and
        /// "defaultValue" as allowed values, but loading stores whatever text arrives without
        /// comparing it to that list.
        /// </summary>
        public string ForceResolve
        {
             get { return forceResolve; }
        }

        public string LcOwn
        {
             get { return lcOwn; }
        }

        public string ModTs
        {
             get { return modTs; }
        }

        public string MonPolDn
        {
             get { return monPolDn; }
        }

        public string RType
        {
             get { return rType; }
        }

        public string State
        {
             get { return state; }
        }

        public string StateQual
        {
             get { return stateQual; }
        }

        public string TCl
        {
             get { return tCl; }
        }

        public string TContextDn
        {
             get { return tContextDn; }
        }

        public string TDn
        {
             get { return tDn; }
        }

        public string TRn
        {
             get { return tRn; }
        }

        public string TType
        {
             get { return tType; }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnFileRemotePathName
        {
             get { return tnFileRemotePathName; }
             // Validator.ValidateProperty checks the value against the RegularExpression attribute
             // above and throws ValidationException on a mismatch, so a rejected value leaves both
             // the field and the dirty bit unchanged. Up to 64 letters, digits, '-', '.', ':' or
             // '_' pass. For example, "file_01.cfg" passes and "dir/file" fails on the '/'. Null
             // and the empty string pass because the attribute accepts them. Setting bit 0x10
             // makes a Dirty WriteXml emit this attribute.
             set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TnFileRemotePathName"}); dirtyMask0 |= FLD_MASK0_TNFILEREMOTEPATHNAME; tnFileRemotePathName = value;}
        }

        /// <summary>
        /// Uid is a ushort, so only text for 0 to 65535 loads into it; LoadFromXml keeps other text
        /// in xtraProperty instead.
        /// </summary>
        public ushort Uid
        {
             get { return uid; }
        }

        /// <summary>
        /// The backing fields hold attribute text exactly as read; uid is the only one parsed on
        /// load.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnFileRemotePathName;
        private ushort uid;
        /// <summary>
        /// Bit 0x10 of dirtyMask0 marks tnFileRemotePathName. WriteXml also tests 0x1 for dn, 0x2
        /// for rn, 0x4 for status and 0x8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TNFILEREMOTEPATHNAME = 0x10;
        /// <summary>
        /// All five bits, 0x1 through 0x10, combined into 0x1f; MarkDirty stores this so a Dirty
        /// write emits every attribute that has a dirty bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;

        public ConfigRsImportSource() : base()
        {
        }

        /// <summary>
        /// Attaches the new object under pMo by setting the parent link first and then having pMo
        /// add this object to its own set. pMo must not be null, since AddManagedObject is called
        /// on it directly.
        /// </summary>
        public ConfigRsImportSource(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every dirty bit at once, so the next Dirty write includes dn, rn, status,
        /// tnFileRemotePathName and all extra properties, not only values changed through the
        /// setter.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the child list that childWriteXml writes out; unlike the parent constructor,
        /// this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #region Xml Serialization
        /// <summary>
        /// Serializes all the properties in this class into xml and writes it out.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name configRsImportSource and the same option rules as the
            // two-argument overload.
            WriteXml(w, "configRsImportSource", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing, not even its own element,
            // so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes without a dirty bit, such as childAction, are written only for
            // WriteXmlOption.All. Attributes with a dirty bit are written for any option other
            // than Dirty, and under Dirty only when their bit is set.
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1) != 0)
            {
            // dn is written under bit 0x1, which among this class's members only MarkDirty sets.
            w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x2) != 0)
            {
            // When rn is empty but dn is set, rn is derived from dn. The regex uses a balancing
            // group to remove everything up to the last '/' that lies outside square brackets. For
            // dn "a/b/c[d/e]" the '/' inside the brackets does not count, and the result is
            // "c[d/e]". The derived value is only written out; the rn field itself is not changed.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x4) != 0)
            {
            // status is written under bit 0x4, which in this class only MarkDirty sets. StatusMeta
            // allows up to three comma-separated values from created, modified and deleted, such
            // as "created,modified".
            w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tType", tType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNFILEREMOTEPATHNAME) != 0)
            {
            w.WriteAttributeString("tnFileRemotePathName", tnFileRemotePathName);
            }
            // uid is skipped when xtraProperty already has a "Uid" entry, which LoadFromXml
            // creates when the uid text cannot be parsed. The raw text is then written by the
            // extra-property loop below, so the attribute appears only once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Extra properties share dirty bit 0x8 and are written all together. Keys pass through
            // Utils.FirstCharUpper on load and Utils.FirstCharLower here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // accepts attributes only before element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion region // Xml Serialization
        /// <summary>
        /// Deserializes this class and all its contained children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because on an
            // attribute node it reports false. The saved value decides below whether any child
            // elements follow.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is copied into its field by name. Unknown names go to xtraProperty
            // under a capitalized key, so WriteXml can emit them again.
            while(r.MoveToNextAttribute())
            {
                try
                {
                switch(r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "forceResolve":
                        forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "rType":
                        rType = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "state":
                        state = r.Value;
                        break;
                    case "stateQual":
                        stateQual = r.Value;
                        break;
                    case "rn":
                        // Deriving rn from dn works only if the dn attribute came earlier, since
                        // attributes are visited in document order. For example, dn "a/b/c"
                        // followed by rn "" gives rn "c", but an empty rn that comes before dn
                        // stays empty.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "tCl":
                        tCl = r.Value;
                        break;
                    case "tContextDn":
                        tContextDn = r.Value;
                        break;
                    case "tDn":
                        tDn = r.Value;
                        break;
                    case "tRn":
                        tRn = r.Value;
                        break;
                    case "tType":
                        tType = r.Value;
                        break;
                    case "tnFileRemotePathName":
                        tnFileRemotePathName = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on text such as "abc", or on "70000", which
                        // exceeds 65535. The catch below then keeps the raw text under "Uid", and
                        // the uid field keeps its earlier value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (Exception ex)
                {
                    // If handling any attribute throws, its raw value is stored under the
                    // capitalized name with the indexer, which overwrites an existing entry rather
                    // than adding one. Loading then continues with the next attribute, so no
                    // attribute text is dropped.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to read, so loading stops
            // after the attributes.
            if(isEmpty)
            {
                return;
            }
            // Each nested element loads itself and consumes its own subtree through its end tag,
            // so the first EndElement reached here belongs to this element and ends the load.
            // Text, comments and whitespace nodes are skipped.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                {
                    // The new object is added to child before it loads and is then fetched back by
                    // index. A child whose LoadFromXml throws therefore stays in the list, partly
                    // filled.
                    child.Add(ClassFactory.CreateObject(r.Name));
                    AciBase acb = child[child.Count - 1];
                    acb.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns the literal "None"; with no arguments, String.Format returns its format string
        /// unchanged, so no field is used.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

    }
}
