/*
 * Holds one lldptlvpolComplex record that is read from or written to XML. LoadFromXml fills the
 * private fields from the element's attributes and turns each nested element into a child object
 * through ClassFactory. WriteXml writes the same attributes back, followed by the children. The
 * fields have only getters, so after construction LoadFromXml is the only shown way they change.
 * MakeRn builds the relative name from code and id, and the static metadata describes each
 * property and the allowed child class names.
 */
namespace Calranex.Aci {
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


    [Serializable]
    [XmlRoot("lldptlvpolComplex")]
    public class LldptlvpolComplex : ManagedObject {


		string childAction;

		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a non-numeric attribute or one above 65535 never
		/// reaches this field and is kept in xtraProperty instead.
		/// </summary>
		ushort code;

		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, and it forms the second half of the relative name.
		/// </summary>
		uint id;

		string lcOwn;

		string modTs;

		// Property Value Mask

		private const uint FLD_MASK0 = 0xfu;

		private static Dictionary<string, int> propertyMap;

		/// <summary>
		/// Holds the same three privilege names that are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {
			"access-protocol-l1",
			"admin",
			"fabric-protocol-l1",
		};

        /// <summary>
        /// Code and Id are the two Naming properties, and their values fill the {code} and {id}
        /// slots of the name pattern given to Meta, matching MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Status accepts up to three comma-separated words drawn from created, modified and
        /// deleted, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The first string array names the seven Lldptlvpol classes this object may hold as
        /// children.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldptlvpolComplex", "lldptlvpolComplex", "polcomplex-{code}-id-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"LldptlvpolIp", "LldptlvpolMac", "LldptlvpolText", "LldptlvpolUByte", "LldptlvpolUInt16", "LldptlvpolUInt32", "LldptlvpolUInt64", }, new string[] {"access-protocol-l1", "admin", "fabric-protocol-l1", }, new AciPropertyMeta[] { CodeMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });

	    public LldptlvpolComplex() {
		}

        // Constructor for making sure relation is updated if MO is created with a Parent MO

        public LldptlvpolComplex(ManagedObject pMo) {
            // Records the parent first and then adds this object to the parent's collection, so
            // the link exists in both directions once the constructor returns.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        // Mark all properties as Dirty.

        public override void MarkDirty()
        {
            // Replaces the whole mask in one assignment with its four low bits (0xf), discarding
            // any earlier per-field bits.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; } 
        }

        public ushort Code {
            get { return code; } 
        }

        public uint Id {
            get { return id; } 
        }

        public string LcOwn {
            get { return lcOwn; } 
        }

        public string ModTs {
            get { return modTs; } 
        }


		/// <summary>
		/// Appends straight to the inherited child list and does not set the child's parent, unlike
		/// the parent-taking constructor.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}


        /// Generate the Xml string for current MO.
        /// <param name="w">XmlWriter to write the Xml content</param>
        /// <param name="option">WriteXmlOption: WriteXmlOption.Dirty means to output the dirty contents only, and WriteXmlOption.All means to output all the Xml content.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates to the overload below with lldptlvpolComplex as the element name.
            WriteXml(w, "lldptlvpolComplex", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute is guarded by All, so in Dirty mode a dirty object writes a bare
            // element that holds only what childWriteXml emits.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("code", XmlConvert.ToString(code));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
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
                // When rn is empty, it is derived from dn by deleting everything up to the last
                // slash outside square brackets. The balancing group d counts open brackets, and
                // (?(d)(?!)) requires that count to be zero at the slash. For example,
                // uni/fabric/polcomplex-1-id-2 gives polcomplex-1-id-2, and a/b-[x/y] gives
                // b-[x/y].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
        // Children are written inside this element, before it is closed.
        childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement has to be captured while the reader is still on the element node,
            // because after MoveToNextAttribute it no longer describes the element.
            bool skip = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute gets its own try, so a bad value affects only that attribute and the
            // loop goes on with the rest.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "code":
                            code = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Falls back to dn only if the dn attribute came earlier in the
                            // element, since attributes are handled in document order.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
							// Unknown attribute names are stored with their first letter
							// capitalised.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							// Add unrecognized tags and their values  to xtraProperty
							break;
                    }
                }
                catch
                {
                    // Indexer assignment stores or overwrites the raw text. For example,
                    // code="70000" overflows ToUInt16 and is kept under Code.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, and calling Read here would move past it into
            // the parent's nodes.
            if (skip)
            {
                return;
            }
            while (r.Read())
            {
                // Each child shown consumes its own subtree, including its end tag, so the first
                // EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name chooses the class, and the object is added to child before its
                // own attributes are loaded from the same reader.
                AciBase tmpMo = ClassFactory.CreateObject(r.Name);
                child.Add(tmpMo);
                tmpMo.LoadFromXml(r, Acihandle);
            }
        }



        public override string MakeRn()
        {
			// Joins the two naming values, so code 5 and id 3 give polcomplex-5-id-3.
			return string.Format("polcomplex-{0}-id-{1}", code.ToString(), id.ToString());
        }

        public string MakePDn()
        {
			// Returns the fixed text None whatever the object's state.
			return string.Format("None");
        }
    } // End of LldptlvpolComplex

} // End of namespace Calranex.Aci
