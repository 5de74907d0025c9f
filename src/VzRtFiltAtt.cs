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
    /// Class for VzRtFiltAtt.<br />
    /// None
    /// </summary>
    /// <remarks>
    /// version: 1.0(2j)
    /// Class rtfiltAtt.
    /// <br />
    /// Naming rule: 
    /// rtfiltAtt-{TDn=DnString(TCl(vzInTerm),InTermgetParent(TDn))}
    /// rtfiltAtt-{TDn=DnString(TCl(vzOutTerm),OutTermgetParent(TDn))}
    /// rtfiltAtt-{TDn=DnString(TCl(vzASTerm),ASTermgetParent(TDn))}
    /// </remarks>
    public class VzRtFiltAtt : ManagedObject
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
        /// <li>VZASTERM('vzASTerm')</li>
        /// <li>VZINTERM('vzInTerm')</li>
        /// <li>VZOUTTERM('vzOutTerm')</li></ul></code>
        /// </remarks>
        private string tCl;

        /// <summary>
        /// The distinguished name of the target.<br />
        /// The distinguished name of the target.
        /// </summary>
        private string tDn;

        /// <summary>
        /// Four low bits set (0xf). MarkDirty writes the whole mask in one step, marking every
        /// field it tracks as dirty together.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        
        private static Dictionary<string, int> propertyIndex;
                

        /// <summary>
        /// Construct rtfiltAtt class with namedProperties.
        /// Default constructor of rtfiltAtt class. 
        /// </summary>
        public VzRtFiltAtt()
        {
        }

        /// <summary>
        /// Construct rtfiltAtt class with namedProperties.
        /// </summary>
        /// <param name="pMo">
        /// ManagedObject
        /// </param>
        public VzRtFiltAtt(ManagedObject pMo)
        {
            // The parent is recorded on this object first, so when AddManagedObject runs the
            // parent gets a child that already points back to it.
            SetParentManagedObject(pMo);
            // This happens before tDn is set in the two-argument constructor, so during
            // registration the object has no tDn yet.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Construct rtfiltAtt class with namedProperties.
        /// </summary>
        /// <param name="pMo">
        /// ManagedObject
        /// </param>
        /// <param name="tDn">
        /// The distinguished name of the target.
        /// </param>
        public VzRtFiltAtt(ManagedObject pMo, string tDn)
        {
            // Same order as the one-argument constructor: set the parent, then register with it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is the naming value that MakeRn reads. If it is left null, the name comes out as
            // "rtfiltAtt-[]".
            this.tDn = tDn;
        }

        /// <summary>
        /// Mark dirty fields and their array indexs.
        ///
        /// This method is called on instance created from xml only.
        /// </summary>
        public override void MarkDirty()
        {
            // The assignment overwrites dirtyMask0 instead of adding bits, so any earlier value is
            // replaced by the full mask.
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
            WriteXml(w, "vzRtFiltAtt", option);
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
                // In Dirty mode a clean object emits nothing, and its children are skipped along
                // with it.
                return;
            }

            // Every attribute is written only under the All option. In Dirty mode the output is
            // the bare element plus whichever children are dirty.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Null fields are still passed to the writer, and attributes always come out in
                // this fixed order.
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
                // If rn is empty, the part of dn after the last '/' is used instead. Example: dn
                // "uni/tn-a/rtfiltAtt-[z]" gives "rtfiltAtt-[z]".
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

            // Children are nested inside this element and receive the same option, so each one
            // decides for itself whether it is written.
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
            // This is taken before moving to the attributes, because after that IsEmptyElement
            // refers to the attribute node rather than to this element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any attribute is read, and the same handle is handed to
            // every child below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Stored verbatim. tCl may hold one of several terminal class names,
                            // but no check is made against the metadata list.
                            this.childAction = r.Value;
                            break;
                        case "rn":
                            // This only fills rn from dn if dn was read earlier among the
                            // attributes. If rn comes first, an empty rn stays empty. Example: dn
                            // "a/b" with rn "" gives "b".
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
                            // Any other attribute is kept with its first letter upper-cased, so
                            // "xyz" is stored as "Xyz".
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
                // A self-closing element has no children, so the method returns before the reader
                // can move into the parent's nodes.
                return;
            }

            // Each nested child reads through its own end tag. The first EndElement seen here
            // therefore closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, comment and whitespace nodes are passed over, and only elements are
                    // turned into children.
                    continue;
                }

                // The child type is chosen only from the element name, and the object returned by
                // CreateObject is used directly.
                AciBase tmpMo = ClassFactory.CreateObject(r.Name);
                // The child is appended before it loads, so a partly loaded child still remains in
                // the list.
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
            // tDn goes into the brackets unescaped. Example: tDn "uni/tn-a/brc-c/subj-s/intmnl"
            // gives "rtfiltAtt-[uni/tn-a/brc-c/subj-s/intmnl]".
            return $"rtfiltAtt-[{this.tDn}]";
        }

        /// <summary>
        /// Gets the parent distingush name of MoMeta.MakePDn method arguments.
        /// </summary>
        /// <returns>
        /// PDn.
        /// </returns>
        public string MakePDn()
        {
            // Always the literal string "None", whatever state the object is in.
            return $"None";
        }

        /// <summary>
        /// This array is separate from the list given to Meta. Editing one leaves the other
        /// unchanged.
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
                                                            new string[] {"defaultValue", "unspecified", "vzASTerm", "vzInTerm", "vzOutTerm"},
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
        /// VzRtFiltAtt metadata
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                                                            "VzRtFiltAtt",
                                                            "vzRtFiltAtt",
                                                            "rtfiltAtt-{[TDn]}",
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
