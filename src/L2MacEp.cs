/*
 * Models a read-only endpoint named by a MAC address, carrying an interface string, a name and an
 * operational state with its qualifier, all read from and written to XML. Static AciPropertyMeta
 * fields describe each attribute, and Meta ties them to the mac-{mac} naming pattern and two
 * privileges. LoadFromXml copies attributes into the private fields, keeps unknown ones in
 * xtraProperty and recursively loads child elements created by ClassFactory. WriteXml writes the
 * fields as attributes and then the children. MakeRn rebuilds the relative name from mac using the
 * same pattern Meta declares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class L2MacEp : ManagedObject
    {
        /// <summary>
        /// Matches the two privileges listed in Meta, and the two lists are kept separately.
        /// </summary>
        public static string[] AccessPrivilege = new string[] 
        {
            "access-connectivity-l2",
            "admin",
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,    // MinValue
            256 ,  // MaxValue
			null,
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta IfMeta = new AciPropertyMeta(
            "If",
            "if",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,    // MinValue
            256 ,  // MaxValue
			null,
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			null,
            new string[] {
                 @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"
            },
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// Mac is the naming property. Its pattern takes six two-digit hex pairs joined by colons
        /// in either case, such as 00:1A:2b:3C:4d:5E, or the single character 0.
        /// </summary>
        public static readonly AciPropertyMeta MacMeta = new AciPropertyMeta(
            "Mac",
            "mac",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,    // MinValue
            null ,  // MaxValue
			@"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0",
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction, and an optional offset that can
        /// only begin with a plus sign. The word never is also an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                 @"defaultValue", @"never"
            },
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// Name is bounded by 1 and 128, unlike the 0 and 256 bounds used for dn, if and rn. It is
        /// ReadWrite in the meta, but this class gives it only a getter.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            1,    // MinValue
            128 ,  // MaxValue
			null,
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// OperSt is limited to down or up, and OperStQual below gives one of five reasons
        /// alongside it.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            "OperSt",
            "operSt",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			null,
            new string[] {
                 @"down", @"up"
            },
            new string[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta(
            "OperStQual",
            "operStQual",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			null,
            new string[] {
                 @"encap-down", @"internal-err", @"port-down", @"unspecified", @"up"
            },
            new string[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,    // MinValue
            256 ,  // MaxValue
			null,
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,    // MinValue
            null ,  // MaxValue
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// Meta fills the {mac} placeholder from the mac property, and MakeRn produces the same
        /// text. Its first string array names one class, where the other classes in this document
        /// leave that array empty.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "L2MacEp",  //Mo class name
            "l2MacEp",
            "mac-{mac}",  //naming prop val
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {
                "L2RtEpDefRefToL2MacEp",
            },
            new string[] {
                "access-connectivity-l2",
                "admin"
            },
            new AciPropertyMeta[] {
                DnMeta,
                IfMeta,
                LcOwnMeta,
                MacMeta,
                ModTsMeta,
                NameMeta,
                OperStMeta,
                OperStQualMeta,
                RnMeta,
                StatusMeta,
            }
        );

        private string childAction;
        private string @if;
        private string lcOwn;
        private string mac;
        private string modTs;
        private string name;
        private string operSt;
        private string operStQual;

        /// <summary>
        /// Has the four low bits set. MarkDirty assigns it whole, so bits set by any other means
        /// are cleared.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;

        private static Dictionary<string, int> attributeSwitchMap;

		public L2MacEp()
		{

		}

		/// <summary>
		/// The parent is set before the parent adds this object, so the object is fully linked when
		/// the constructor ends.
		/// </summary>
		public L2MacEp(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        public override void MarkDirty()
        {
          dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string If 
        { 
            get { return @if; }
        }

        public string LcOwn 
        { 
            get { return lcOwn; }
        }

        public string Mac 
        { 
            get { return mac; }
        }

        public string ModTs 
        { 
            get { return modTs; }
        }

        public string Name 
        { 
            get { return name; }
        }

        public string OperSt 
        { 
            get { return operSt; }
        }

        public string OperStQual 
        { 
            get { return operStQual; }
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object that is not an AciBase. Unlike the
        /// parent constructor, no parent link is set on the added object.
        /// </summary>
        public  void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			WriteXml(w, "l2MacEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An object that is not dirty is dropped entirely in Dirty mode, including all of its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is gated on All mode, so in Dirty mode only the element name and its
            // children are written.
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("if", @if);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("mac", mac);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("operStQual", operStQual);
            // rn falls back to the tail of dn after the last slash outside square brackets. For
            // example, a dn ending in /mac-00:11:22:33:44:55 yields mac-00:11:22:33:44:55, because
            // colons need no brackets.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			// Read first, because after MoveToNextAttribute the reader is on an attribute and
			// IsEmptyElement would no longer reflect the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (string)r.Value;
                            break;

                        case "dn":
                            this.dn = (string)r.Value;
                            break;

                        case "if":
                            this.@if = (string)r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = (string)r.Value;
                            break;

                        case "mac":
                            this.mac = (string)r.Value;
                            break;

                        case "modTs":
                            this.modTs = (string)r.Value;
                            break;

                        case "name":
                            this.name = (string)r.Value;
                            break;

                        case "operSt":
                            this.operSt = (string)r.Value;
                            break;

                        case "operStQual":
                            this.operStQual = (string)r.Value;
                            break;

                        case "rn":
                            // This reads the dn field as set so far, so the fallback only works
                            // when the dn attribute precedes an empty rn attribute.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string)r.Value;
                            break;

                        case "status":
                            this.status = (string)r.Value;
                            break;

                        default:
                            // Unknown attributes are stored with their first letter raised to
                            // upper case.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception thrown in the switch is swallowed here, and the raw value is
                    // written through the indexer, so the attribute is not lost.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Stops here for a self-closing element, since there is no content and no end tag to
            // read.
            if (isEmpty) return;

            // Text, whitespace and comment nodes are skipped. Each element becomes a child object
            // that consumes its own subtree before the loop continues, and this element's end tag
            // ends the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase akChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(akChild);
                akChild.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Formats mac into mac-{0}. For example, 00:11:22:33:44:55 gives mac-00:11:22:33:44:55,
        /// and a null mac gives mac- because string.Format writes a null argument as empty.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("mac-{0}", mac);
        }

		public string MakePDn()
        {
			// Returns the fixed text None no matter what state the object is in.
			return string.Format("None");
        }
    }
}
