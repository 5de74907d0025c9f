/*
 * Models one managed object that is read from and written to XML as a "syntheticEp" element,
 * keeping its attribute values in private fields and tracking edits through bits in the inherited
 * dirtyMask0. The Descr, Id and Name setters flag their own bit, and MarkDirty flags all seven
 * bits at once. WriteXml checks those bits under the Dirty option so that only edited attributes
 * are emitted, while the All option also emits the read-only fields. LoadFromXml fills fields
 * straight from attributes without touching the mask, keeps unknown or unparsable attributes in
 * xtraProperty, and builds nested children recursively through ClassFactory. MakeRn and the static
 * Meta both describe the relative name as "ep-" followed by the id.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Uses inherited state that is not declared here: dn, rn, status, child, xtraProperty and
    /// dirtyMask0. The serialisation code below reads and writes these members alongside the
    /// class's own fields.
    /// </summary>
    public class SyntheticEp : ManagedObject
    {

        /// <summary>
        /// This property holds the value for childAction
        /// </summary>
        private string childAction;

        /// <summary>
        /// This property holds the value for descr
        /// </summary>
        private string descr;

        /// <summary>
        /// This property holds the value for id
        /// </summary>
        private ulong id;

        /// <summary>
        /// This property holds the value for lcOwn
        /// </summary>
        private string lcOwn;

        /// <summary>
        /// This property holds the value for modTs
        /// </summary>
        private string modTs;

        /// <summary>
        /// This property holds the value for name
        /// </summary>
        private string name;

        /// <summary>
        /// This property holds the value for uid
        /// </summary>
        private ushort uid;

        /// <summary>
        /// This mask is used to manage changes in property values
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;

        /// <summary>
        /// Dirty bit for Id, next to 0x10 for Descr and 0x40 for Name. WriteXml tests bits 0x1,
        /// 0x2, 0x4 and 0x8 as literals for dn, rn, status and extra properties, so 0x7F covers
        /// exactly these seven bits.
        /// </summary>
        private const uint FLD_MASK0_ID = 0x20;

        /// <summary>
        /// Dirty bit for Name. It is set only by the Name setter or by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0_NAME = 0x40;

        /// <summary>
        /// This mask holds all properties' changes
        /// </summary>
        private const uint FLD_MASK0 = 0x7F;

        /// <summary>
        /// Stores a reverse lookup dictionary, where keys are the MO names and values are their classIds
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Builds a detached instance, the form ClassFactory-style creation and LoadFromXml can
        /// fill in. No parent link is set up here.
        /// </summary>
        public SyntheticEp()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pMo">Parent MO instance</param>
        public SyntheticEp(ManagedObject pMo) : base()
        {
            // The parent link is set before the object registers itself with the parent, so the
            // parent already sees a linked child. A null pMo cannot get past the next call, which
            // dereferences it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// During any change in the MO properties the object is marked dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every bit from 0x1 to 0x40 is set, including those for
            // dn, rn, status and extra properties that no setter here flags. After this call, a
            // Dirty-mode WriteXml emits every mask-gated attribute.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This method returns the value for ChildAction
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                // childAction is only ever filled by LoadFromXml, and WriteXml emits it only under
                // the All option. Callers can observe it but cannot change it through this
                // property.
                return this.childAction;
            }
        }
        #region Accessors
        /// <summary>
        /// This method gets or sets the value for Descr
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
                // Validation runs before the mask or field changes, so a value failing the 0–128
                // character pattern throws ValidationException and leaves both untouched. The
                // RegularExpression attribute lets null and empty strings through.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });

                // Marking the property dirty
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DESCR;

                // Proper memvar
                this.descr = value;
            }
        }

        /// <summary>
        /// This method gets or sets the value for Id
        /// </summary>
        public ulong Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // Marking the property dirty
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_ID;
                
                // Id has no validation and accepts any ulong. It feeds MakeRn, so id 5 gives
                // "ep-5", but changing it does not update an rn already held.
                this.id = value;
            }
        }

        /// <summary>
        /// Read Only: This method returns the value for LcOwn
        /// </summary>
        public string LcOwn
        {
            get
            {
                // Like ModTs and Uid, this value is assigned only in LoadFromXml, has no dirty
                // bit, and is written only under the All option.
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Read Only: This method returns the value for ModTs
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// This method gets or sets the value for Name
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Same order as Descr: a name longer than 16 characters, or one containing a
                // character outside letters, digits, '-', '.', ':' and '_', throws before the
                // dirty bit is set.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });

                // Marking the property dirty
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NAME;

                // Proper memvar
                this.name = value;
            }
        }

        /// <summary>
        /// Read Only: This method returns the value for Uid
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        #endregion
        /// <summary>
        /// This method adds Child to this Mo
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Adds to the inherited child list without setting the parent link, unlike the
            // constructor that takes a parent.
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name, so a plain call writes <syntheticEp ...>. The other overload
            // lets a caller choose a different tag for the same attributes.
            this.WriteXml(w, "syntheticEp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty an unmodified object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);

            // Attributes gated on All are skipped by every other option. Attributes gated on "not
            // Dirty or bit set" are written by any option except Dirty, and under Dirty only when
            // their bit is on.
            if (option == WriteXmlOption.All)
              w.WriteAttributeString("childAction", this.childAction);

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_DESCR))
              w.WriteAttributeString("descr", this.descr);

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x1))
              w.WriteAttributeString("dn", this.dn);

            // If LoadFromXml could not parse "id" as a ulong, the raw text sits in xtraProperty
            // under "Id". Skipping here prevents a second "id" attribute, because the
            // extra-property loop below writes it as "id" instead.
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_ID)) && !xtraProperty.ContainsKey("Id"))
              w.WriteAttributeString("id", XmlConvert.ToString(this.id));

            if (option == WriteXmlOption.All)
              w.WriteAttributeString("lcOwn", this.lcOwn);

            if (option == WriteXmlOption.All)
              w.WriteAttributeString("modTs", this.modTs);

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_NAME))
              w.WriteAttributeString("name", this.name);

            // When rn is empty but dn is set, the relative name is taken from dn. The
            // balanced-group pattern removes everything up to the last '/' that is not inside
            // square brackets. For example, "a/b/ep-5" gives "ep-5", and "a/ep-[x/y]" gives
            // "ep-[x/y]" because the bracketed slash is skipped.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x2))
              w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x4))
              w.WriteAttributeString("status", this.status);

            // Same guard as id: an unparsable uid kept in xtraProperty under "Uid" is written by
            // the loop below instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
              w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

            // Write properties which are not part of MO
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x8))
             {
               // Keys were stored with an uppercase first letter by LoadFromXml and are turned
               // back to a lowercase first letter here, so an unknown attribute such as "foo" is
               // written back as "foo".
               foreach(string key in this.xtraProperty.Keys )
                 w.WriteAttributeString(Calranex.Aci.Utils.FirstCharLower(key), this.xtraProperty[key]);
             }

            // Child present in WriteXml flow then write child xml in writer
            this.childWriteXml(w, option);
            // Children are written inside this element before it is closed, so the nesting read by
            // LoadFromXml is reproduced.
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement only describes the
            // reader while it sits on the element node itself.
            bool isEmptyTag = r.IsEmptyElement;
            // Set the sdk Acihandle for this SyntheticEp instance handle.
            this.SetHandle(Acihandle);

            // Fields are assigned directly rather than through the setters, so loading neither
            // validates nor marks anything dirty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // The fallback derivation only works if the "dn" attribute came before
                            // "rn" in the document. Otherwise dn is still unset here and the empty
                            // value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        // Any attribute without a matching field is kept by name with its first
                        // letter uppercased, so WriteXml can emit it again.
                        default:
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when id or uid text fails to convert, or when Add meets a key it
                    // already holds. The indexer stores or overwrites the raw text, so a bad "id"
                    // ends up under "Id" and no attribute is lost.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyTag) return;
            // Each Read moves past the attributes and then through child content. Text, comments
            // and whitespace are skipped, and the first end element found at this level is this
            // element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // Child elements are created by tag name. The child's own LoadFromXml then
                // consumes its subtree up to its end tag, so this loop resumes after it.
                AciBase aciMo = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded. If loading throws, the list already
                // holds a partly filled object.
                child.Add(aciMo);
                aciMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Return the relative name (rn) which is generated from the naming properties of this MO
        /// </summary>
        public override string MakeRn()
        {
            // Matches the "ep-{id}" format in Meta. Id 0 gives "ep-0", and id 42 gives "ep-42".
            return string.Format("ep-{0}", id.ToString());
        }

        /// <summary>
        /// Return the parent dn of this MO
        /// </summary>
        public string MakePDn()
        {
            // Always returns the literal text "None" and does not use any field.
            return string.Format("None");
        }

        // User Privileges
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// This class defines all the properties of MO
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
                                                                                "descr",
                                                                                typeof(string),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.ReadWrite,
                                                                                null,
                                                                                null,
                                                                                @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                                                                                new string[] { },
                                                                                new string[] { "0-4294967295" });

        /// <summary>
        /// This class defines all the properties of MO
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                                                                                "dn",
                                                                                typeof(string),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.ReadOnly,
                                                                                0, 256,
                                                                                null,
                                                                                new string[] { },
                                                                                new string[] { "0-4294967295" });

        /// <summary>
        /// This class defines all the properties of MO
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id",
                                                                                "id",
                                                                                typeof(ulong),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.Naming,
                                                                                null,
                                                                                null,
                                                                                null,
                                                                                new string[] { },
                                                                                new string[] { "0-4294967295" });

        /// <summary>
        /// This class defines all the properties of MO
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
                                                                                "lcOwn",
                                                                                typeof(string),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.ReadOnly,
                                                                                null,
                                                                                null,
                                                                                null,
                                                                                new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
                                                                                new string[] { "0-4294967295" });

        /// <summary>
        /// This class defines all the properties of MO
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                                                                                "modTs",
                                                                                typeof(string),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.ReadOnly,
                                                                                null,
                                                                                null,
                                                                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                                new string[] { "defaultValue", "never" },
                                                                                new string[] { "0-4294967295" });

        /// <summary>
        /// This class defines all the properties of MO
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",
                                                                                "name",
                                                                                typeof(string),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.ReadWrite,
                                                                                null,
                                                                                null,
                                                                                @"[\-\.:_a-zA-Z0-9]{0,16}",
                                                                                new string[] { },
                                                                                new string[] { "0-4294967295" });

        /// <summary>
        /// This class defines all the properties of MO
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                                                                                "rn",
                                                                                typeof(string),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.ReadOnly,
                                                                                0, 256,
                                                                                null,
                                                                                new string[] { },
                                                                                new string[] { "0-4294967295" });

        /// <summary>
        /// This class defines all the properties of MO
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                                                                                "status",
                                                                                typeof(string),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.ReadWrite,
                                                                                null,
                                                                                null,
                                                                                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                                                new string[] { },
                                                                                new string[] { "0-4294967295" });

        /// <summary>
        /// This class defines all the properties of MO
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid",
                                                                                "uid",
                                                                                typeof(ushort),
                                                                                _VersionMeta.Version102j,
                                                                                AciPropertyMeta.AccessType.ReadOnly,
                                                                                null,
                                                                                null,
                                                                                null,
                                                                                new string[] { },
                                                                                new string[] { "0-4294967295" });


        /// <summary>
        /// Gathers the nine property descriptors in the order the attributes appear in WriteXml
        /// (childAction has none) with the same "admin" privilege as AccessPrivilege. Its "ep-{id}"
        /// format is the one MakeRn implements, so the two must be changed together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticEp",  // Class Name
                                                              "syntheticEp",  // Rn Prefix
                                                              "ep-{id}",  // Rn Format
                                                              _VersionMeta.Version102j,  // MoVersion
                                                              Calranex.Aci.AciMoMeta.AccessType.InputOutput,
                                                              new string[] { //MoProperties
                                                                          },
                                                              new string[] { // MoPrivilege
                                                                            "admin"
                                                                           },
                                                              new AciPropertyMeta[] { // Properties
                                                                            DescrMeta ,
 DnMeta ,
 IdMeta ,
 LcOwnMeta ,
 ModTsMeta ,
 NameMeta ,
 RnMeta ,
 StatusMeta ,
 UidMeta 
                                                                        }
                                                                );
    } //End of class SyntheticEp
}
