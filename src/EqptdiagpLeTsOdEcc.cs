/*
 * Models one diagnostics policy object in a tree of managed objects and moves it to and from XML.
 * Writable properties check each new value against their RegularExpression attribute and then set
 * a bit in dirtyMask0. Read-only ones are filled only by LoadFromXml, which assigns fields
 * directly, so loading neither validates nor marks anything dirty. WriteXml reads those bits to
 * decide, per WriteXmlOption, which attributes to emit, and then writes the children. Attributes
 * LoadFromXml cannot place go to xtraProperty, and nested elements become children built by
 * ClassFactory, while static metadata describes each property and the class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci 
{
    /// <summary>
    ///  An ACI MIT model class for EqptdiagpLeTsOdEcc.
    /// </summary>
    public class EqptdiagpLeTsOdEcc: ManagedObject 
    {
        /// <summary>
        /// Each writable property owns one bit, from 16 upward, that its setter ORs into
        /// dirtyMask0. The lower bits 1, 2, 4 and 8 have no named constant here and are tested in
        /// WriteXml for dn, rn, status and the extra properties. Setting AdminSt and then Name, for
        /// example, leaves 16 | 512 = 528.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 16;
        private const uint FLD_MASK0_DESCR = 32;
        private const uint FLD_MASK0_DIAGSBM = 64;
        private const uint FLD_MASK0_FULLBM = 128;
        private const uint FLD_MASK0_INCLDISRUPTIVE = 256;
        private const uint FLD_MASK0_NAME = 512;
        private const uint FLD_MASK0_OWNERKEY = 1024;
        private const uint FLD_MASK0_OWNERTAG = 2048;
        /// <summary>
        /// 4095 has bits 0 to 11 all set, covering the eight masks above plus the four low bits.
        /// After MarkDirty, a Dirty write therefore emits every attribute whose check tests a bit,
        /// while the read-only attributes stay limited to All.
        /// </summary>
        private const uint FLD_MASK0 = 4095;

        /// <summary>
        /// Leaves every field of this class null and uid at 0, with no parent link; the setters or
        /// LoadFromXml fill it later.
        /// </summary>
        public EqptdiagpLeTsOdEcc() {}
        /// <summary>
        /// Sets the parent link before registering with the parent, so the parent's list receives
        /// an object that already points back to it.
        /// </summary>
        public EqptdiagpLeTsOdEcc(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // Mark all fields of this MO as dirty.
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so all twelve bits end up set whatever was set before,
            // including the ones for dn, rn, status and extra properties that in this class only
            // this method sets.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// "Actual" items that failed in last run.
        /// </summary>
        public string ActnFailBm 
        {
            get
            {
                return actnFailBm;
            }
        }
        /// <summary>
        /// Read-only, like every property here without a setter: it is filled only from its
        /// attribute in LoadFromXml and emitted only when WriteXml runs with WriteXmlOption.All.
        /// </summary>
        private string actnFailBm;

        /// <summary>
        /// The value for the property is a one of defaultValue, start, stop, suspend
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt 
        {
            get
            {
                return adminSt;
            }
            set
            {
                // Validation runs first and throws a ValidationException on a mismatch, so a
                // rejected value leaves both the field and the dirty bit untouched. Null and empty
                // strings pass, because the RegularExpression attribute skips them. The pattern is
                // case-sensitive and anchored, so Stop or start2 throw.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "AdminSt"});
                this.dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }
        private string adminSt;

        /// <summary>
        /// Action information
        /// </summary>
        protected internal string ChildAction 
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Protected internal and read-only; it arrives only through LoadFromXml and goes out only
        /// under All.
        /// </summary>
        private string childAction;

        /// <summary>
        /// The value MUST match the following regular expression : ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr 
        {
            get
            {
                return descr;
            }
            set
            {
                // Accepts up to 128 characters from the listed set; a double quote, apostrophe,
                // angle bracket, equals sign or square bracket makes the setter throw before
                // anything changes.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        private string descr;

        /// <summary>
        /// Diagnostics to run, this is overrriden by children Disruptive option.
        /// The value for the property is a set of upto three defaultValue, none, peripherals
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}$")]
        public string DiagsBm 
        {
            get
            {
                return diagsBm;
            }
            set
            {
                // Accepts up to three comma-separated items from defaultValue, none and
                // peripherals, for example none,peripherals. A fourth item fails, while a trailing
                // comma such as none, still matches because the final item is optional.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "DiagsBm"});
                this.dirtyMask0 |= FLD_MASK0_DIAGSBM;
                this.diagsBm = value;
            }
        }
        private string diagsBm;

        /// <summary>
        /// Specifies the frequency at which diagno periodically runs, the format is day:hour:minute:second, for example 1:23:0:0.
        /// </summary>
        public string Freq 
        {
            get
            {
                return freq;
            }
        }
        /// <summary>
        /// FreqMeta lists both a day:hour:minute:second pattern and named values such as every1hr,
        /// but the property itself applies no check and has no setter.
        /// </summary>
        private string freq;

        /// <summary>
        /// Non-Disruptive diagnostics to run that are also Non-Syslog/fault generating. Use defaultValue to get the default/recommended setting.
        /// This is overridden by inher(it) mode on applied all down the hierachry.
        /// The value for the property is a set of upto three defaultValue, none, peripherals
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}$")]
        public string FullBm 
        {
            get
            {
                return fullBm;
            }
            set
            {
                // Uses the same three-item pattern as DiagsBm but records its own bit 128, so the
                // two can be marked dirty independently.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "FullBm"});
                this.dirtyMask0 |= FLD_MASK0_FULLBM;
                this.fullBm = value;
            }
        }
        private string fullBm;

        /// <summary>
        /// The value for the property is a one of defaultValue, false, no, true, yes
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string InclDisruptive 
        {
            get
            {
                return inclDisruptive;
            }
            set
            {
                // Only the five exact lowercase words pass; True, 1 or YES throw.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "InclDisruptive"});
                this.dirtyMask0 |= FLD_MASK0_INCLDISRUPTIVE;
                this.inclDisruptive = value;
            }
        }
        private string inclDisruptive;

        /// <summary>
        /// Indicates where the originator of the event that is making this change
        /// The value for the property is a one of defaultValue, implicit, local, policy, replica, resolveOnBehalf
        /// </summary>
        public string LcOwn 
        {
            get
            {
                return lcOwn;
            }
        }
        /// <summary>
        /// Read-only; whatever text the lcOwn attribute carries is stored unchecked, even outside
        /// the values LcOwnMeta lists.
        /// </summary>
        private string lcOwn;

        /// <summary>
        /// The value MUST match the following regular expression : ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
        public string ModTs 
        {
            get
            {
                return modTs;
            }
        }
        /// <summary>
        /// Held as text, not parsed to a date, so any string the server sends is kept as is.
        /// </summary>
        private string modTs;

        /// <summary>
        /// monitoring policy.
        /// </summary>
        public string MonPolDn 
        {
            get
            {
                return monPolDn;
            }
        }
        private string monPolDn;

        /// <summary>
        /// The value MUST match the following regular expression : [\-\.:_a-zA-Z0-9]{1,64}
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name 
        {
            get
            {
                return name;
            }
            set
            {
                // Allows 1 to 64 letters, digits, hyphens, dots, colons or underscores, so a slash
                // or a space throws. The stored value feeds MakeRn, so changing it changes the
                // naming string.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        private string name;

        /// <summary>
        /// key for object who could create this object in string MO form , that is deciding the naming properties values
        /// The value MUST match the following regular expression : [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey 
        {
            get
            {
                return ownerKey;
            }
            set
            {
                // Same character set and 128-character cap as Descr, tracked by its own bit 1024.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        private string ownerKey;

        /// <summary>
        /// field containing a tag which expresses who created the object and its naming properties
        /// The value MUST match the following regular expression : [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag 
        {
            get
            {
                return ownerTag;
            }
            set
            {
                // Same character set as OwnerKey but capped at 64 characters, so a 65-character
                // tag throws.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        private string ownerTag;

        /// <summary>
        /// Trigger Time Stamp
        /// The value MUST match the following regular expression : ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
        public string TriggerTS 
        {
            get
            {
                return triggerTS;
            }
        }
        private string triggerTS;

        /// <summary>
        /// Unique identifier of the Event Source, Only unique within the current Supervisor Module, or Fabric Interconnect
        /// </summary>
        public ushort Uid 
        {
            get
            {
                return uid;
            }
        }
        /// <summary>
        /// Stays 0 unless a uid attribute parses as a 16-bit unsigned number. XmlConvert.ToUInt16
        /// throws on text such as 70000 or abc, and that raw text is kept in xtraProperty instead.
        /// </summary>
        private ushort uid;

        // Add a child MO to the current MO
        public void AddChild(ManagedObject mo)
        {
            // Appends only to this object's child list. Unlike the parent constructor, it does not
            // call SetParentManagedObject on mo, so the child gets no link back here.
            child.Add(mo);
        }
        //  Generate XML text (eg. <tag attr="" .../>) for this MO with tag name "eqptdiagpLeTsOdEcc".
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Fixes the element name to eqptdiagpLeTsOdEcc and defers to the overload below.
            WriteXml(w, "eqptdiagpLeTsOdEcc", option);
        }

        /// <summary>
        /// Generate XML text (eg. <tag attr="" .../>) for this MO with tag name set by caller.
        /// </summary>
        /// <param name="w">XML document writer.</param>
        /// <param name="localName">XML tag name.</param>
        /// <param name="option">Xml data dumping options.</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, nothing is written at all, not even an empty
            // element, so this object's whole subtree is skipped.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Read-only attributes are written only for All. Writable ones are written for every
            // option except Dirty, and under Dirty only when their bit is set.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("actnFailBm", this.ActnFailBm);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & EqptdiagpLeTsOdEcc.FLD_MASK0_ADMINST) != 0))
            {
                w.WriteAttributeString("adminSt", this.AdminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.ChildAction);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & EqptdiagpLeTsOdEcc.FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.Descr);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & EqptdiagpLeTsOdEcc.FLD_MASK0_DIAGSBM) != 0))
            {
                w.WriteAttributeString("diagsBm", this.DiagsBm);
            }
            // dn is read from the inherited field because this class exposes no Dn property, and
            // it is gated by bit 1.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freq", this.Freq);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & EqptdiagpLeTsOdEcc.FLD_MASK0_FULLBM) != 0))
            {
                w.WriteAttributeString("fullBm", this.FullBm);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & EqptdiagpLeTsOdEcc.FLD_MASK0_INCLDISRUPTIVE) != 0))
            {
                w.WriteAttributeString("inclDisruptive", this.InclDisruptive);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.LcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.ModTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.MonPolDn);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & EqptdiagpLeTsOdEcc.FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.Name);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & EqptdiagpLeTsOdEcc.FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", this.OwnerKey);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & EqptdiagpLeTsOdEcc.FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", this.OwnerTag);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2) != 0))
            {
                // When rn is empty but dn is known, the regex deletes the longest prefix that ends
                // in a slash outside square brackets, leaving the last dn segment.
                // uni/infra/leOdEccDiags-x gives leOdEccDiags-x, and uni/tn-[a/b] gives tn-[a/b]
                // because the slash inside the brackets is skipped. The (?<d>) and (?<-d>) groups
                // count open brackets, and (?(d)(?!)) rejects any prefix that leaves one open.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4) != 0))
            {
                // status is an inherited field gated by bit 4; StatusMeta describes it as up to
                // three of created, modified and deleted.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("triggerTS", this.TriggerTS);
            }
            // Skipped when xtraProperty holds a Uid key, which is where LoadFromXml puts a uid it
            // could not parse. This keeps the attribute from being written twice and lets the loop
            // below emit the raw text instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                // XmlConvert writes the number in invariant form, so 0 is written when no uid was
                // ever loaded.
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.Uid));
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 8) != 0))
            {
                // All extra attributes go out together under bit 8. Their keys pass through
                // Utils.FirstCharLower, the counterpart of the FirstCharUpper call LoadFromXml
                // uses when storing them.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after every attribute because XmlWriter accepts attributes only
            // before element content; moving this call up would make the later
            // WriteAttributeString calls throw.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Used to read the input XML for this MO as well as contained child MO, then build .NET classes so that user can access the data
        /// </summary>
        /// <param name="r">XML document reader.</param>
        /// <param name="Acihandle">AciHandle instance.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement must be read now. Once the reader moves onto an attribute it reports
            // false, so testing it later would make a self-closing element read on into its
            // parent's content.
            bool isEmpty = r.IsEmptyElement;

            // The same handle is passed down to every child loaded below.
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attributes go straight into fields, bypassing the property setters, so
                    // loaded values are neither validated nor marked dirty.
                    switch (r.Name)
                    {
                        case "actnFailBm":
                            this.actnFailBm = r.Value;
                            break;
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "diagsBm":
                            this.diagsBm = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "freq":
                            this.freq = r.Value;
                            break;
                        case "fullBm":
                            this.fullBm = r.Value;
                            break;
                        case "inclDisruptive":
                            this.inclDisruptive = r.Value;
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
                            // Uses dn only if the dn attribute came earlier in the element. If rn
                            // is empty and comes before dn, it stays empty rather than being
                            // derived with the regex described in WriteXml.
                            this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "triggerTS":
                            this.triggerTS = r.Value;
                            break;
                        case "uid":
                            // Throws on non-numeric or out-of-range text, which sends control to
                            // the catch below.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Any attribute not listed above is kept under a key with its first
                            // character passed through Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case, such as a failed uid parse or an Add that throws,
                    // stores the raw value by indexer, which replaces any value already under that
                    // key. As a result, no attribute is dropped.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
	    
            // A self-closing element has no children and no end tag of its own, so reading further
            // would consume the parent's nodes.
            if (isEmpty)
            {
                return;
            } 
            while (r.Read())
            {
                // The first end element reached here is this element's own, provided each child's
                // LoadFromXml, like this one, consumes its subtree up to its own end tag before
                // returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the class from the element name. The child is added before it
                // is loaded, so it stays in the list even if loading it throws partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Create string for Naming property of current class.
        /// </summary>
        /// <returns>
        /// XML naming string model for this class.
        /// </returns>
        public override string MakeRn()
        {
            // For name x this gives leOdEccDiags-x, matching the naming rule in Meta. With name
            // null, String.Format prints nothing for it and the result is just leOdEccDiags-.
            return String.Format("leOdEccDiags-{0}", this.name);
        }

        /// <summary>
        /// Create MO's whole distinguished name string for current class.
        /// </summary>
        /// <returns>
        /// MO's whole distinguished name string for current class.
        /// </returns>
        public string MakePDn()
        {
            // Returns the same fixed string whatever this object holds; the format has no
            // placeholders, so it comes back unchanged.
            return string.Format("uni/infra");
        }

        /// <summary>
        /// Holds the same three privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l1", "access-equipment", "admin"};

        /// <summary>
        /// Meta information of all class properties for class EqptdiagpLeTsOdEcc.
        /// </summary> 
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// AdminSt is ReadWrite and is described by a value list with no pattern, matching the
        /// one-of check on the property.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "start", "stop", "suspend"}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// The pattern here is the property's pattern without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// Dn is ReadOnly in the metadata, and this class offers no property to set it.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// Freq is described by both a time pattern and a list of named schedules, so metadata
        /// consumers may see either form.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta InclDisruptiveMeta = new AciPropertyMeta("InclDisruptive", "inclDisruptive", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// Name is the only property with AccessType.Naming; it is the value MakeRn places after
        /// leOdEccDiags-.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// Status is ReadWrite in the metadata, although this class only reads it from XML and
        /// writes it back out.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// TriggerTS carries a different version constant from every other property here.
        /// </summary>
        public static readonly AciPropertyMeta TriggerTSMeta = new AciPropertyMeta("TriggerTS", "triggerTS", typeof(string),  _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// Typed as ushort to match the field, which LoadFromXml fills through XmlConvert.ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Metadata of this class is as following:
        /// isConfigurable: True
        /// Naming rule:  leOdEccDiags-{name} 
        /// Since version 1.0(2j).
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpLeTsOdEcc", "eqptdiagpLeTsOdEcc", "leOdEccDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "EqptdiagpRsExtChCardOdDiag", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] {"access-connectivity-l1", "access-equipment", "admin"}, new  AciPropertyMeta[] {
            ActnFailBmMeta,
            AdminStMeta,
            DescrMeta,
            DiagsBmMeta,
            DnMeta,
            FreqMeta,
            FullBmMeta,
            InclDisruptiveMeta,
            LcOwnMeta,
            ModTsMeta,
            MonPolDnMeta,
            NameMeta,
            OwnerKeyMeta,
            OwnerTagMeta,
            RnMeta,
            StatusMeta,
            TriggerTSMeta,
            UidMeta,
        }
    );
    }
}
