using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// Class for VzRtDenyRule.<br />
    /// None
    /// </summary>
    /// <remarks>
    /// version: 1.0(2j)
    /// Class rtdenyRule.
    /// <br />
    /// Naming rule: 
    /// rtdenyRule-{[TDn]}
    /// </remarks>
    public class VzRtDenyRule : ManagedObject
    {
        /// <summary>
        /// This field identifies the action if the containing MO is a 'pre-existing' MO. 
        /// </summary>
        /// <remarks>
        /// Constanst are:<code><ul>
        /// <li>DELETE('delete')</li>
        /// <li>IGNORE('ignore')</li></ul></code>
        /// </remarks>
        private string childAction;

        /// <summary>
        /// An Internal Identification.
        /// An internal cosmetic identifier which can be used to identify the object. It must not be confused with and cannot conflict with the MO identifier of the Rn. This is the internal ID used to map the object to a Managed Object for various operations.
        /// </summary>
        /// <remarks>
        /// Constanst are:<code><ul>
        /// <li>DEFAULTVALUE('defaultValue')</li>
        /// <li>IMPLICIT('implicit')</li>
        /// <li>LOCAL('local')</li>
        /// <li>POLICY('policy')</li>
        /// <li>REPLICA('replica')</li>
        /// <li>RESOLVEONBEHALF('resolveOnBehalf')</li></ul></code>
        /// </remarks>
        private string lcOwn;

        /// <summary>
        /// The time when this object was last modified.
        /// </summary>
        /// <remarks>
        /// Constanst are:<code><ul>
        /// <li>DEFAULTVALUE('defaultValue')</li>
        /// <li>NEVER('never')</li></ul></code>
        /// </remarks>
        private string modTs;

        /// <summary>
        /// The class name of the target endpoint.<br />
        /// This field identifies the target endpoint class.
        /// </summary>
        /// <remarks>
        /// Constanst are:<code><ul>
        /// <li>DEFAULTVALUE('defaultValue')</li>
        /// <li>UNSPECIFIED('unspecified')</li>
        /// <li>VZTSUBJ('vzTSubj')</li></ul></code>
        /// </remarks>
        private string tCl;

        /// <summary>
        /// The distinguished name of the target.<br />
        /// The distinguished name of the target.
        /// </summary>
        private string tDn;

        /// <summary>
        /// Four low bits set (0xf). MarkDirty copies this whole mask into dirtyMask0 at once, so
        /// every field tracked by that mask is reported dirty together.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        
        private static Dictionary<string, int> propertyIndex;
                

        /// <summary>
        /// Construct rtdenyRule class with namedProperties.
        /// Default constructor of rtdenyRule class. 
        /// </summary>
        public VzRtDenyRule()
        {
        }

        /// <summary>
        /// Construct rtdenyRule class with namedProperties.
        /// </summary>
        /// <param name="pMo">
        /// ManagedObject
        /// </param>
        public VzRtDenyRule(ManagedObject pMo)
        {
            // The parent link is set before the object is registered with the parent, so the
            // parent already sees a child whose parent is in place when AddManagedObject runs.
            SetParentManagedObject(pMo);
            // Registration happens here, before tDn is assigned in the two-argument constructor.
            // Any work the parent does at this point sees tDn still unset.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Construct rtdenyRule class with namedProperties.
        /// </summary>
        /// <param name="pMo">
        /// ManagedObject
        /// </param>
        /// <param name="tDn">
        /// The distinguished name of the target.
        /// </param>
        public VzRtDenyRule(ManagedObject pMo, string tDn)
        {
            // Same order as the one-argument constructor: the parent link first, then registration
            // with the parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is the naming property, so MakeRn depends on it. If it is left null, MakeRn
            // yields "rtdenyRule-[]".
            this.tDn = tDn;
        }

        /// <summary>
        /// Mark dirty fields and their array indexs.
        ///
        /// This method is called on instance created from xml only.
        /// </summary>
        public override void MarkDirty()
        {
            // This replaces the mask rather than OR-ing into it, so any earlier dirty state is
            // overwritten with the full mask.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary><para>
        /// Gets ChildAction.
        /// This field identifies the action if the containing MO is a 'pre-existing' MO.<br />
        /// </para><para>
        /// 
        /// </para></summary>
        /// <value>
        /// ChildAction.
        /// </value>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary><para>
        /// Gets LcOwn.
        /// An Internal Identification.
        /// An internal cosmetic identifier which can be used 
        /// 
        /// to identify the object. It must not be confused with
        /// 
        /// and cannot conflict with the MO identifier of the Rn. 
        /// 
        /// This is the internal ID used to map the object to a Managed Object for
        /// 
        /// various operations.
        /// </para><para>
        /// 
        /// </para></summary>
        /// <value>
        /// LcOwn.
        /// </value>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary><para>
        /// Gets ModTs.
        /// The time when this object was last modified.<br />
        /// </para><para>
        /// 
        /// </para></summary>
        /// <value>
        /// ModTs.
        /// </value>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary><para>
        /// Gets TCl.
        /// The class name of the target endpoint.<br />This field identifies the target endpoint class.<br />
        /// </para><para>
        /// 
        /// </para></summary>
        /// <value>
        /// TCl.
        /// </value>
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        /// <summary><para>
        /// Gets TDn.
        /// The distinguished name of the target.<br />The distinguished name of the target.
        /// </para><para>
        /// 
        /// </para></summary>
        /// <value>
        /// TDn.
        /// </value>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        /// <summary>
        /// Add child object to child list.
        /// </summary>
        /// <param name="mo">
        /// ManagedObject instance
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Serialize object fields
        /// </summary>
        /// <param name="w">
        /// XmlWriter instance.
        /// </param>
        /// <param name="option">
        /// WriteXmlOption option.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzRtDenyRule", option);
        }

        /// <summary>
        /// Serialize object fields
        /// </summary>
        /// <param name="w">
        /// XmlWriter instance.
        /// </param>
        /// <param name="localName"> local name used in xml </param>
        /// <param name="option">
        /// WriteXmlOption option.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // instance level checking for skip branch
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                // In Dirty mode a clean object writes nothing at all, and so none of its children
                // are written either.
                return;
            }

            // Every attribute below is guarded by the All option. In Dirty mode only the bare
            // element and its children are written, with no attributes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // A null field is still passed to the writer as an attribute value. Keeping the
                // attributes in this fixed order keeps the output stable across runs.
                w.WriteAttributeString("childAction", this.childAction);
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
                // If rn is empty but dn is known, rn is taken from dn by cutting everything up to
                // and including the last '/'.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            // Children are written inside this element before it is closed, and they get the same
            // option, so Dirty filtering applies to each child on its own.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Deserialize object fields
        /// </summary>
        /// <param name="r">
        /// XmlReader instance.
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute. Once the reader is on an attribute
            // node, IsEmptyElement no longer describes the element, so a self-closing element
            // would be misread.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before the children are built, and the same handle is passed
            // down to every child below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Attribute values are stored as raw strings, with no check against
                            // the allowed constants or patterns in the metadata below.
                            this.childAction = r.Value;
                            break;
                        case "rn":
                            // This fallback only works if dn appeared earlier among the
                            // attributes. If rn comes first, dn is still unset and an empty rn is
                            // kept as it is. Example: dn "a/b/c" with rn "" gives "c".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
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
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        default:
                            // Any attribute not named above is kept under its name with the first
                            // letter upper-cased, so "foo" is stored as "Foo".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Keep the attribute as an extra property.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmptyElement)
            {
                // A self-closing element has no content, and reading further would run into the
                // parent's nodes.
                return;
            }

            // Each child reads its own subtree up to its own end tag. So the first EndElement seen
            // at this level is the closing tag of this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comment nodes between children are skipped.
                    continue;
                }

                // The child type comes from the element name alone. Whatever CreateObject returns
                // for an unknown name is used as is.
                AciBase tmpMo = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so it stays in the list even
                // if loading it throws partway.
                this.child.Add((AciBase)tmpMo);
                tmpMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Gets the relative name of MoMeta.MakeRn method arguments.
        /// </summary>
        /// <returns>
        ///  Rn
        /// </returns>
        public override string MakeRn()
        {
            // Built from tDn in square brackets. Example: tDn "uni/tn-a/x" gives
            // "rtdenyRule-[uni/tn-a/x]". The value is not escaped.
            return $"rtdenyRule-[{this.tDn}]";
        }

        /// <summary>
        /// Gets the parent distingush name of MoMeta.MakePDn method arguments.
        /// </summary>
        /// <returns>
        /// PDn.
        /// </returns>
        public string MakePDn()
        {
            // Always returns the literal text "None", whatever the object's state.
            return $"None";
        }

        /// <summary>
        /// This is a separate array from the privilege list inside Meta, so changing one does not
        /// change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-security"};

        /// <summary>
        /// Dn property meta
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                                                            "Dn",
                                                            "dn",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadOnly,                                                            (uint)0,
                                                            (uint)256,                                                            null,
                                                            new string[] {},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// LcOwn property meta
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                                                            "LcOwn",
                                                            "lcOwn",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadOnly,                                                            null,
                                                            null,                                                            null,
                                                            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// ModTs property meta
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                                                            "ModTs",
                                                            "modTs",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadOnly,                                                            null,
                                                            null,                                                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                            new string[] {"defaultValue", "never"},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// Rn property meta
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                                                            "Rn",
                                                            "rn",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadOnly,                                                            (uint)0,
                                                            (uint)256,                                                            null,
                                                            new string[] {},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// Status property meta
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                                                            "Status",
                                                            "status",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadWrite,                                                            null,
                                                            null,                                                            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                            new string[] {},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// TCl property meta
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                                                            "TCl",
                                                            "tCl",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadOnly,                                                            null,
                                                            null,                                                            null,
                                                            new string[] {"defaultValue", "unspecified", "vzTSubj"},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// TDn property meta
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                                                            "TDn",
                                                            "tDn",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.Naming,                                                            (uint)0,
                                                            (uint)256,                                                            null,
                                                            new string[] {},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// VzRtDenyRule metadata
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                                                            "VzRtDenyRule",
                                                            "vzRtDenyRule",
                                                            "rtdenyRule-{[TDn]}",
                                                            _VersionMeta.Version102j,
                                                            AciMoMeta.AccessType.OutputOnly,
                                                            new string[] { },
                                                            new string[] {"admin", "tenant-security" }, // AccessPrivilege
                                                            new AciPropertyMeta[]{
                                                            DnMeta, 
                                                            LcOwnMeta, 
                                                            ModTsMeta, 
                                                            RnMeta, 
                                                            StatusMeta, 
                                                            TClMeta, 
                                                            TDnMeta, 
                                                            });
    }
}
