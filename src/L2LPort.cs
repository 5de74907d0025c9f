/*
 * Models a read-only object whose relative name is always the fixed text lport, holding identity,
 * ownership and timestamp strings that it reads from an XML element and writes back out. Static
 * AciPropertyMeta fields describe each attribute, and Meta groups them with the class name, XML
 * name and privileges. LoadFromXml fills the private fields from attributes, keeps unknown
 * attributes in xtraProperty and builds child objects through ClassFactory. WriteXml emits the
 * same attributes and then the children. The properties have only getters, so in this class
 * loading XML is the only way these fields get values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class L2LPort : ManagedObject
    {
        /// <summary>
        /// Holds the same four privilege names as the privilege list inside Meta below, and a
        /// change to one list is not carried over to the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] 
        {
            "access-connectivity-l2",
            "access-equipment",
            "admin",
            "fabric-equipment",
        };
        /// <summary>
        /// The arguments run as follows: property name, XML attribute name, value type, version,
        /// access type, MinValue, MaxValue, a validation pattern (null when there is none), the
        /// allowed enumerated values, then a range list. Every meta in this class uses this layout.
        /// </summary>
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

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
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
        /// The naming value has no placeholder, so every instance gets the same relative name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "L2LPort",  //Mo class name
            "l2LPort",
            "lport",  //naming prop val
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {
            },
            new string[] {
                "access-connectivity-l2",
                "access-equipment",
                "admin",
                "fabric-equipment"
            },
            new AciPropertyMeta[] {
                DnMeta,
                IdMeta,
                LcOwnMeta,
                ModTsMeta,
                RnMeta,
                StatusMeta,
            }
        );

        private string childAction;
        private string id;
        private string lcOwn;
        private string modTs;

        /// <summary>
        /// Has the four low bits set. MarkDirty copies this mask into dirtyMask0 as one block.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;

        private static Dictionary<string, int> attributeSwitchMap;

		public L2LPort()
		{

		}

		/// <summary>
		/// The parent is recorded first and then the parent registers this object, so both links
		/// exist once construction returns.
		/// </summary>
		public L2LPort(ManagedObject pMo)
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

        public string Id 
        { 
            get { return id; }
        }

        public string LcOwn 
        { 
            get { return lcOwn; }
        }

        public string ModTs 
        { 
            get { return modTs; }
        }

        public  void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			WriteXml(w, "l2LPort", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that is not dirty writes nothing. Its children are skipped
            // too, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written only in All mode. Any other mode produces a bare element that
            // still wraps the children.
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("id", id);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("modTs", modTs);
            // When rn is empty but dn is set, rn is cut from dn by deleting everything up to the
            // last slash that is not inside square brackets. The balancing group d counts open
            // brackets, and (?(d)(?!)) rejects a cut that leaves one unclosed. For example,
            // topology/pod-1/node-101/sys/lport gives lport, and a/b[c/d] gives b[c/d].
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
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

                        case "id":
                            this.id = (string)r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = (string)r.Value;
                            break;

                        case "modTs":
                            this.modTs = (string)r.Value;
                            break;

                        case "rn":
                            // dn is only known here if its attribute came earlier in the element,
                            // so an empty rn that appears before dn stays empty.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string)r.Value;
                            break;

                        case "status":
                            this.status = (string)r.Value;
                            break;

                        default:
                            // An attribute with no matching field goes into xtraProperty under its
                            // name with the first letter made upper case.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, the value is still kept by assigning it
                    // through the xtraProperty indexer under the same capitalised name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content or end tag, so reading on would consume nodes that
            // belong to the parent.
            if (isEmpty) return;

            // Each child element gets an object from ClassFactory by element name and then reads
            // its own subtree. The loop stops at this element's end tag.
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
		public string MakePDn()
        {
			// Always returns the literal text None, without deriving anything from dn.
			return string.Format("None");
        }
    }
}
