/*
 * Holds a read-only set of display and time settings (display format, time zone, offset state and
 * value, timestamps), loads them from an XML element's attributes and writes them back as an
 * "adcomFormat" element. LoadFromXml copies each known attribute into a backing field and sends
 * unknown ones to xtraProperty, then builds nested child objects through ClassFactory until its
 * own end tag. WriteXml writes attributes only when the option is All; any other option writes a
 * bare element around the children, and Dirty skips an object that IsDirty reports clean. The
 * static property metas describe each attribute's type, access and allowed values, and Meta
 * bundles them with the "frmt" rn prefix.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// A node in the ManagedObject tree with no setters for its own fields, so its state comes only
    /// from LoadFromXml.
    /// </summary>
    public class AdcomFormat : ManagedObject
    {
        /// <summary>
        /// Hides the base class's static list with `new`, so only code naming AdcomFormat sees this
        /// value; it matches the privilege listed in Meta.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] {"admin"};

        public AdcomFormat() : base(){}

        /// <summary>
        /// Links both directions. The parent reference is set before the object registers itself in
        /// the parent's child list.
        /// </summary>
        public AdcomFormat(ManagedObject pMo)  : base(){
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The backing fields stay at their defaults (null, or 0 for offVl) until LoadFromXml finds
        /// a matching attribute.
        /// </summary>
        private string childAction;
        private string dispFrmt;
        private string lcOwn;
        private string modTs;
        private string muid;
        private string name;
        private string offSt;
        private long offVl;
        private string ts;
        private string tz;
        /// <summary>
        /// Unlike the other accessors this one is protected internal, yet WriteXml still writes
        /// childAction as a public attribute.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction;}}
        public string DispFrmt { get { return this.dispFrmt;}}
        public string LcOwn { get { return this.lcOwn;}}
        public string ModTs { get { return this.modTs;}}
        public string Muid { get { return this.muid;}}
        public string Name { get { return this.name;}}
        public string OffSt { get { return this.offSt;}}
        public long OffVl { get { return this.offVl;}}
        public string Ts { get { return this.ts;}}
        public string Tz { get { return this.tz;}}
        /// <summary>
        /// MarkDirty writes this whole constant into dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Hides rather than overrides the base AddChild, so a call through a ManagedObject
        /// reference reaches the base version. The cast throws InvalidCastException if mo is not an
        /// AciBase.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
            return;
        }

        /// <summary>
        /// Plain assignment, so it replaces whatever bits dirtyMask0 held before instead of adding
        /// to them.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses "adcomFormat" as the element name, the same XML name that Meta records for this
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            this.WriteXml(w, "adcomFormat", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing at all in Dirty mode: no element and none of its
            // children.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }

            // Every attribute below is guarded by option == All. Under Dirty or any other option,
            // the element carries no attributes and holds only its children.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("dispFrmt", this.dispFrmt);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("muid", this.muid);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("offSt", this.offSt);
            }

            if (option == WriteXmlOption.All){
                // XmlConvert gives a culture-invariant integer string, so -300 becomes "-300"
                // whatever the thread culture is.
                w.WriteAttributeString("offVl", XmlConvert.ToString(this.offVl));
            }

            if (option == WriteXmlOption.All){
                // When rn was never set but dn is known, this strips dn up to its last '/' that is
                // outside square brackets. The balancing group d counts open brackets, and
                // (?(d)(?!)) rejects any '/' while one is still open. For "uni/tn-[a/b]/frmt" the
                // greedy match backs off to the final '/', giving "frmt". A dn with no qualifying
                // '/' is written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("ts", this.ts);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("tz", this.tz);
            }

            // Children must be written before WriteEndElement so they nest inside this element.
            // The same option is passed down, so Dirty filtering also applies to each child.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because once the reader moves onto an attribute IsEmptyElement
            // reports false and the element's emptiness can no longer be read.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to every child
            // created below.
            this.SetHandle(Acihandle);
            // Attributes are taken in document order, and each one is handled independently inside
            // its own try block.
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dispFrmt":
                            this.dispFrmt = r.Value;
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
                        case "muid":
                            this.muid = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "offSt":
                            this.offSt = r.Value;
                            break;
                        case "offVl":
                            // Throws on text that is not a valid Int64 or is out of range. The
                            // catch then stores the raw text in xtraProperty, and offVl keeps its
                            // earlier value, 0 for a new object.
                            this.offVl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rn":
                            // The fallback to dn works only if the dn attribute came earlier in
                            // the element. If rn is empty and appears before dn, rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        case "tz":
                            this.tz = r.Value;
                            break;
                        default :
                            // Unknown attributes are kept instead of dropped, under a key made by
                            // Utils.FirstCharUpper from the attribute name. If Add throws, the
                            // catch below stores the value with the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }// switch

                }
                catch {
                    // Catches any exception from the switch, including the offVl parse. It stores
                    // the raw value under the converted name so the attribute is not lost, and
                    // overwrites an existing entry rather than failing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            } // while
            // A self-closing element has no content and no end tag. Reading on would consume the
            // parent's following nodes as if they were this element's children.
            if (isEmpty)
                return;
            // Each nested child's own LoadFromXml consumes that child through its end tag. So the
            // first EndElement seen at this level is this element's own, and returning there
            // leaves the reader on it.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace, comments and similar nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                  continue; 
                }
                
                {
                    // The element name chooses the class through ClassFactory. The child is added
                    // to the list before it loads, so it sits in the list even if its own load
                    // later throws.
                    AciBase _mo = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(_mo);
                    _mo.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// A constant, the same "frmt" prefix that Meta records. It does not depend on any field.
        /// </summary>
        public override string MakeRn()
        {
            return "frmt";
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; string.Format with no
        /// arguments leaves the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Read-only string property whose allowed values are "defaultValue", "local" and "utc".
        /// Every meta in this class carries the same version and the same trailing range string.
        /// </summary>
        public static readonly AciPropertyMeta DispFrmtMeta = new AciPropertyMeta(
            "DispFrmt",
            "dispFrmt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,

            null,
            null,
            null,
        
            new string[] {"defaultValue", "local", "utc"},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots after the access type,
        /// where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,

            0,
            256,
            null,
        
            new string[] {},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Read-only; its listed values match what LoadFromXml may place in lcOwn, though the
        /// loader checks none of them.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,

            null,
            null,
            null,
        
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern accepts a value such as 2000-01-31T23:59:59.123+05:30. It has an optional
        /// three-digit fraction and an optional "+HH:MM" suffix; there is no form with a minus
        /// offset. "never" is also among the allowed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,

            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        
            new string[] {"defaultValue", "never"},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Read-only with allowed values "defaultValue", "local" and "undefined".
        /// </summary>
        public static readonly AciPropertyMeta MuidMeta = new AciPropertyMeta(
            "Muid",
            "muid",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,

            null,
            null,
            null,
        
            new string[] {"defaultValue", "local", "undefined"},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// One of only two ReadWrite properties, with Status. The pattern allows up to 16 letters,
        /// digits, '-', '.', ':' or '_'. Even so, the class has no setter for name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,

            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{0,16}",
        
            new string[] {},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Read-only with allowed values "defaultValue", "disabled" and "enabled", for the offSt
        /// field.
        /// </summary>
        public static readonly AciPropertyMeta OffStMeta = new AciPropertyMeta(
            "OffSt",
            "offSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,

            null,
            null,
            null,
        
            new string[] {"defaultValue", "disabled", "enabled"},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Declared as long to match the offVl field, which LoadFromXml parses with
        /// XmlConvert.ToInt64 and WriteXml formats with XmlConvert.ToString.
        /// </summary>
        public static readonly AciPropertyMeta OffVlMeta = new AciPropertyMeta(
            "OffVl",
            "offVl",
            typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,

            null,
            null,
            null,
        
            new string[] {},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Although read-only, rn is still written by WriteXml, derived from dn when it was never
        /// set.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,

            0,
            256,
            null,
        
            new string[] {},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// ReadWrite. The pattern allows up to three comma-separated words from created, modified
        /// and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,

            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        
            new string[] {},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no allowed-value list, so "never" is not
        /// among its allowed values.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
            "Ts",
            "ts",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,

            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        
            new string[] {},

            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Read-only, with an allowed-value list that starts with "defaultValue". LoadFromXml
        /// stores any tz text as given, without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta TzMeta = new AciPropertyMeta(
            "Tz",
            "tz",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,

            null,
            null,
            null,
        
            new string[] {"defaultValue","n120_America-Bahia","n120_America-Godthab","n120_America-Miquelon","n120_America-Montevideo","n120_America-Noronha","n120_America-Sao_Paulo","n120_Atlantic-South_Georgia","n150_America-St_Johns","n180_America-Araguaina","n180_America-Argentina-Buenos_Aires","n180_America-Argentina-Catamarca","n180_America-Argentina-Cordoba","n180_America-Argentina-Jujuy","n180_America-Argentina-La_Rioja","n180_America-Argentina-Mendoza","n180_America-Argentina-Rio_Gallegos","n180_America-Argentina-Salta","n180_America-Argentina-San_Juan","n180_America-Argentina-San_Luis","n180_America-Argentina-Tucuman","n180_America-Argentina-Ushuaia","n180_America-Asuncion","n180_America-Belem","n180_America-Campo_Grande","n180_America-Cayenne","n180_America-Cuiaba","n180_America-Fortaleza","n180_America-Glace_Bay","n180_America-Goose_Bay","n180_America-Halifax","n180_America-Maceio","n180_America-Moncton","n180_America-Paramaribo","n180_America-Recife","n180_America-Santarem","n180_America-Santiago","n180_America-Thule","n180_Antarctica-Palmer","n180_Antarctica-Rothera","n180_Atlantic-Bermuda","n180_Atlantic-Stanley","n240_America-Anguilla","n240_America-Antigua","n240_America-Aruba","n240_America-Barbados","n240_America-Blanc_Sablon","n240_America-Boa_Vista","n240_America-Curacao","n240_America-Detroit","n240_America-Dominica","n240_America-Eirunepe","n240_America-Grand_Turk","n240_America-Grenada","n240_America-Guadeloupe","n240_America-Guyana","n240_America-Havana","n240_America-Indiana-Indianapolis","n240_America-Indiana-Marengo","n240_America-Indiana-Petersburg","n240_America-Indiana-Vevay","n240_America-Indiana-Vincennes","n240_America-Indiana-Winamac","n240_America-Iqaluit","n240_America-Kentucky-Louisville","n240_America-Kentucky-Monticello","n240_America-Kralendijk","n240_America-La_Paz","n240_America-Lower_Princes","n240_America-Manaus","n240_America-Marigot","n240_America-Martinique","n240_America-Montreal","n240_America-Montserrat","n240_America-Nassau","n240_America-New_York","n240_America-Nipigon","n240_America-Pangnirtung","n240_America-Port_au_Prince","n240_America-Port_of_Spain","n240_America-Porto_Velho","n240_America-Puerto_Rico","n240_America-Rio_Branco","n240_America-Santo_Domingo","n240_America-St_Barthelemy","n240_America-St_Kitts","n240_America-St_Lucia","n240_America-St_Thomas","n240_America-St_Vincent","n240_America-Thunder_Bay","n240_America-Toronto","n240_America-Tortola","n270_America-Caracas","n300_America-Atikokan","n300_America-Bahia_Banderas","n300_America-Bogota","n300_America-Cancun","n300_America-Cayman","n300_America-Chicago","n300_America-Guayaquil","n300_America-Indiana-Knox","n300_America-Indiana-Tell_City","n300_America-Jamaica","n300_America-Lima","n300_America-Matamoros","n300_America-Menominee","n300_America-Merida","n300_America-Mexico_City","n300_America-Monterrey","n300_America-North_Dakota-Beulah","n300_America-North_Dakota-Center","n300_America-North_Dakota-New_Salem","n300_America-Panama","n300_America-Rainy_River","n300_America-Rankin_Inlet","n300_America-Resolute","n300_America-Winnipeg","n300_Pacific-Easter","n360_America-Belize","n360_America-Boise","n360_America-Cambridge_Bay","n360_America-Chihuahua","n360_America-Costa_Rica","n360_America-Denver","n360_America-Edmonton","n360_America-El_Salvador","n360_America-Guatemala","n360_America-Inuvik","n360_America-Managua","n360_America-Mazatlan","n360_America-Ojinaga","n360_America-Regina","n360_America-Shiprock","n360_America-Swift_Current","n360_America-Tegucigalpa","n360_America-Yellowknife","n360_Pacific-Galapagos","n420_America-Creston","n420_America-Dawson","n420_America-Dawson_Creek","n420_America-Hermosillo","n420_America-Los_Angeles","n420_America-Phoenix","n420_America-Santa_Isabel","n420_America-Tijuana","n420_America-Vancouver","n420_America-Whitehorse","n480_America-Anchorage","n480_America-Juneau","n480_America-Metlakatla","n480_America-Nome","n480_America-Sitka","n480_America-Yakutat","n480_Pacific-Pitcairn","n540_America-Adak","n540_Pacific-Gambier","n570_Pacific-Marquesas","n600_Pacific-Honolulu","n600_Pacific-Johnston","n600_Pacific-Rarotonga","n600_Pacific-Tahiti","n60_Atlantic-Cape_Verde","n660_Pacific-Midway","n660_Pacific-Niue","n660_Pacific-Pago_Pago","p0_Africa-Abidjan","p0_Africa-Accra","p0_Africa-Bamako","p0_Africa-Banjul","p0_Africa-Bissau","p0_Africa-Conakry","p0_Africa-Dakar","p0_Africa-El_Aaiun","p0_Africa-Freetown","p0_Africa-Lome","p0_Africa-Monrovia","p0_Africa-Nouakchott","p0_Africa-Ouagadougou","p0_Africa-Sao_Tome","p0_America-Danmarkshavn","p0_America-Scoresbysund","p0_Atlantic-Azores","p0_Atlantic-Reykjavik","p0_Atlantic-St_Helena","p0_UTC","p120_Africa-Blantyre","p120_Africa-Bujumbura","p120_Africa-Cairo","p120_Africa-Ceuta","p120_Africa-Gaborone","p120_Africa-Harare","p120_Africa-Johannesburg","p120_Africa-Kigali","p120_Africa-Lubumbashi","p120_Africa-Lusaka","p120_Africa-Maputo","p120_Africa-Maseru","p120_Africa-Mbabane","p120_Africa-Tripoli","p120_Africa-Windhoek","p120_Arctic-Longyearbyen","p120_Europe-Amsterdam","p120_Europe-Andorra","p120_Europe-Belgrade","p120_Europe-Berlin","p120_Europe-Bratislava","p120_Europe-Brussels","p120_Europe-Budapest","p120_Europe-Copenhagen","p120_Europe-Gibraltar","p120_Europe-Ljubljana","p120_Europe-Luxembourg","p120_Europe-Madrid","p120_Europe-Malta","p120_Europe-Monaco","p120_Europe-Oslo","p120_Europe-Paris","p120_Europe-Podgorica","p120_Europe-Prague","p120_Europe-Rome","p120_Europe-San_Marino","p120_Europe-Sarajevo","p120_Europe-Skopje","p120_Europe-Stockholm","p120_Europe-Tirane","p120_Europe-Vaduz","p120_Europe-Vatican","p120_Europe-Vienna","p120_Europe-Warsaw","p120_Europe-Zagreb","p120_Europe-Zurich","p180_Africa-Addis_Ababa","p180_Africa-Asmara","p180_Africa-Dar_es_Salaam","p180_Africa-Djibouti","p180_Africa-Juba","p180_Africa-Kampala","p180_Africa-Khartoum","p180_Africa-Mogadishu","p180_Africa-Nairobi","p180_Antarctica-Syowa","p180_Asia-Aden","p180_Asia-Amman","p180_Asia-Baghdad","p180_Asia-Bahrain","p180_Asia-Beirut","p180_Asia-Damascus","p180_Asia-Gaza","p180_Asia-Hebron","p180_Asia-Jerusalem","p180_Asia-Kuwait","p180_Asia-Nicosia","p180_Asia-Qatar","p180_Asia-Riyadh","p180_Europe-Athens","p180_Europe-Bucharest","p180_Europe-Chisinau","p180_Europe-Helsinki","p180_Europe-Istanbul","p180_Europe-Kaliningrad","p180_Europe-Kiev","p180_Europe-Mariehamn","p180_Europe-Minsk","p180_Europe-Riga","p180_Europe-Simferopol","p180_Europe-Sofia","p180_Europe-Tallinn","p180_Europe-Uzhgorod","p180_Europe-Vilnius","p180_Europe-Zaporozhye","p180_Indian-Antananarivo","p180_Indian-Comoro","p180_Indian-Mayotte","p240_Asia-Dubai","p240_Asia-Muscat","p240_Asia-Tbilisi","p240_Asia-Yerevan","p240_Europe-Moscow","p240_Europe-Samara","p240_Europe-Volgograd","p240_Indian-Mahe","p240_Indian-Mauritius","p240_Indian-Reunion","p270_Asia-Kabul","p270_Asia-Tehran","p300_Antarctica-Mawson","p300_Asia-Aqtau","p300_Asia-Aqtobe","p300_Asia-Ashgabat","p300_Asia-Baku","p300_Asia-Dushanbe","p300_Asia-Karachi","p300_Asia-Oral","p300_Asia-Samarkand","p300_Asia-Tashkent","p300_Indian-Kerguelen","p300_Indian-Maldives","p330_Asia-Colombo","p330_Asia-Kolkata","p345_Asia-Kathmandu","p360_Antarctica-Vostok","p360_Asia-Almaty","p360_Asia-Bishkek","p360_Asia-Dhaka","p360_Asia-Qyzylorda","p360_Asia-Thimphu","p360_Asia-Yekaterinburg","p360_Indian-Chagos","p390_Asia-Rangoon","p390_Indian-Cocos","p420_Antarctica-Davis","p420_Asia-Bangkok","p420_Asia-Ho_Chi_Minh","p420_Asia-Hovd","p420_Asia-Jakarta","p420_Asia-Novokuznetsk","p420_Asia-Novosibirsk","p420_Asia-Omsk","p420_Asia-Phnom_Penh","p420_Asia-Pontianak","p420_Asia-Vientiane","p420_Indian-Christmas","p480_Antarctica-Casey","p480_Asia-Brunei","p480_Asia-Choibalsan","p480_Asia-Chongqing","p480_Asia-Harbin","p480_Asia-Hong_Kong","p480_Asia-Kashgar","p480_Asia-Krasnoyarsk","p480_Asia-Kuala_Lumpur","p480_Asia-Kuching","p480_Asia-Macau","p480_Asia-Makassar","p480_Asia-Manila","p480_Asia-Shanghai","p480_Asia-Singapore","p480_Asia-Taipei","p480_Asia-Ulaanbaatar","p480_Asia-Urumqi","p480_Australia-Perth","p525_Australia-Eucla","p540_Asia-Dili","p540_Asia-Irkutsk","p540_Asia-Jayapura","p540_Asia-Pyongyang","p540_Asia-Seoul","p540_Asia-Tokyo","p540_Pacific-Palau","p570_Australia-Darwin","p600_Antarctica-DumontDUrville","p600_Asia-Yakutsk","p600_Australia-Brisbane","p600_Australia-Lindeman","p600_Pacific-Chuuk","p600_Pacific-Guam","p600_Pacific-Port_Moresby","p600_Pacific-Saipan","p60_Africa-Algiers","p60_Africa-Bangui","p60_Africa-Brazzaville","p60_Africa-Casablanca","p60_Africa-Douala","p60_Africa-Kinshasa","p60_Africa-Lagos","p60_Africa-Libreville","p60_Africa-Luanda","p60_Africa-Malabo","p60_Africa-Ndjamena","p60_Africa-Niamey","p60_Africa-Porto_Novo","p60_Africa-Tunis","p60_Atlantic-Canary","p60_Atlantic-Faroe","p60_Atlantic-Madeira","p60_Europe-Dublin","p60_Europe-Guernsey","p60_Europe-Isle_of_Man","p60_Europe-Jersey","p60_Europe-Lisbon","p60_Europe-London","p630_Australia-Adelaide","p630_Australia-Broken_Hill","p660_Antarctica-Macquarie","p660_Asia-Sakhalin","p660_Asia-Vladivostok","p660_Australia-Currie","p660_Australia-Hobart","p660_Australia-Lord_Howe","p660_Australia-Melbourne","p660_Australia-Sydney","p660_Pacific-Efate","p660_Pacific-Guadalcanal","p660_Pacific-Kosrae","p660_Pacific-Noumea","p660_Pacific-Pohnpei","p690_Pacific-Norfolk","p720_Asia-Anadyr","p720_Asia-Kamchatka","p720_Asia-Magadan","p720_Pacific-Funafuti","p720_Pacific-Kwajalein","p720_Pacific-Majuro","p720_Pacific-Nauru","p720_Pacific-Tarawa","p720_Pacific-Wake","p720_Pacific-Wallis","p780_Antarctica-McMurdo","p780_Antarctica-South_Pole","p780_Pacific-Auckland","p780_Pacific-Enderbury","p780_Pacific-Fakaofo","p780_Pacific-Fiji","p780_Pacific-Tongatapu","p825_Pacific-Chatham","p840_Pacific-Apia","p840_Pacific-Kiritimati"},

            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Marked OutputOnly, with the "frmt" rn prefix from MakeRn and the same "admin" privilege
        /// as AccessPrivilege. The property array is in alphabetical order of XML name. It holds
        /// twelve entries and has none for childAction, even though WriteXml emits that attribute.
        /// </summary>
        public static AciMoMeta Meta = new AciMoMeta(
            "AdcomFormat",
            "adcomFormat",
            "frmt",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {
                "admin"
            },
            new AciPropertyMeta[] {DispFrmtMeta,DnMeta,LcOwnMeta,ModTsMeta,MuidMeta,NameMeta,OffStMeta,OffVlMeta,RnMeta,StatusMeta,TsMeta,TzMeta
        });
    }
}
