/*
 * Represents one date-time format policy as a ManagedObject whose values round-trip through XML.
 * Each settable property checks its value against a regular expression before storing it. Each
 * successful set turns on one bit in dirtyMask0, and WriteXml reads those bits to decide which
 * attributes to emit when only dirty data is asked for. LoadFromXml fills the same fields straight
 * from attributes, without validation or dirty bits. It keeps unknown or unparsable attributes in
 * xtraProperty and then builds child objects through ClassFactory. Static AciPropertyMeta and
 * AciMoMeta entries describe the same properties, their allowed values and the naming pattern that
 * MakeRn follows.
 */
namespace Calranex.Aci
{
        using System;
        using System.Linq;
        using System.Xml;
        using System.Xml.Serialization;
        using System.Text.RegularExpressions;
        using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Holds every attribute as a plain string except uid, which is a ushort. The default
    /// constructor leaves them all null or zero, so an instance only carries values after the
    /// setters or LoadFromXml have filled it.
    /// </summary>
    public class DatetimeFormat: ManagedObject
    {
        /// <summary>
        /// There is no public setter. LoadFromXml is the only place that assigns it, and WriteXml
        /// emits it only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private string displayFormat;
        /// <summary>
        /// lcOwn and modTs have no setter here, so LoadFromXml is their only source. Their allowed
        /// values are listed in LcOwnMeta and ModTsMeta but are not checked on load.
        /// </summary>
        private string lcOwn;
        private string modTs;
                /// <summary>
                /// This is the naming value: MakeRn builds the relative name from it, so changing
                /// Name changes the rn this object produces.
                /// </summary>
                private string name;
        private string ownerKey;
        private string ownerTag;
        private string showOffset;
        private string tz;
        /// <summary>
        /// Filled with XmlConvert.ToUInt16 on load, so a value outside 0 to 65535, or text that is
        /// not a number, never reaches this field and is kept in xtraProperty instead.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Sets all eleven low bits at once. 2047 is 2^11 - 1, which covers bits 0 to 3, tested in
        /// WriteXml for dn, rn, status and extra properties, and bits 4 to 10 for the seven
        /// settable fields. A Dirty write after this call therefore emits every mask-guarded
        /// attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Attaches to no parent, and no dirty bit is set until a setter runs or MarkDirty is
        /// called.
        /// </summary>
        public DatetimeFormat()
        {
        }

        /// <summary>
        /// Links both ways: the parent reference is stored first, then the parent is asked to add
        /// this object to its children. A null pMo cannot complete this constructor, since
        /// AddManagedObject is called on it.
        /// </summary>
        public DatetimeFormat(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }



        /// <summary>
        /// Hides the base member with new and exposes only a getter. The value comes from the
        /// childAction attribute read in LoadFromXml.
        /// </summary>
        new protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// The anchored pattern allows 0 to 128 characters drawn from letters, digits, space and a
        /// fixed punctuation set. Double quote, apostrophe, angle brackets, equals sign, caret,
        /// backtick and square brackets are not in that set and make validation fail.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]

        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                // ValidateProperty looks up the RegularExpression attribute on the member named in
                // MemberName, so that string must match the property name exactly. It throws
                // ValidationException on a mismatch before the dirty bit or the field changes, so
                // a rejected value leaves the object as it was. RegularExpressionAttribute treats
                // null and empty strings as valid, so those pass.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // Bit 4, value 16, tells a Dirty write to emit descr.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Only the three exact words match. 'UTC' in capitals or 'local ' with a trailing space
        /// fails, because the pattern is anchored and case-sensitive.
        /// </summary>
        [RegularExpression(@"^(defaultValue|local|utc)$")]

        public string DisplayFormat
        {
            get
            {
                return displayFormat;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DisplayFormat" });
                // Bit 5, value 32, guards displayFormat in a Dirty write.
                dirtyMask0 |= FLD_MASK0_DISPLAYFORMAT;
                displayFormat = value;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Allows 1 to 64 letters, digits, hyphens, dots, colons or underscores. A slash is not in
        /// the set, so a validated name never puts a slash into the rn built by MakeRn.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                // Bit 6, value 64. Under Dirty, the name attribute is written only when this bit
                // is set.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Uses the same character set and the same 0 to 128 length as Descr.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]

        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                // Bit 7, value 128, guards ownerKey.
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// Uses the same character set as OwnerKey but caps the length at 64, so a 65-character
        /// value passes OwnerKey's rule yet fails here.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]

        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                // Bit 8, value 256, guards ownerTag.
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// An anchored, case-sensitive choice among three words, the same three listed in
        /// ShowOffsetMeta.
        /// </summary>
        [RegularExpression(@"^(defaultValue|disabled|enabled)$")]

        public string ShowOffset
        {
            get
            {
                return showOffset;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ShowOffset" });
                // Bit 9, value 512, guards showOffset.
                dirtyMask0 |= FLD_MASK0_SHOWOFFSET;
                showOffset = value;
            }
        }

        /// <summary>
        /// Accepts only one of the listed tokens, matched in full. The same tokens appear in
        /// TzMeta, so the two lists have to be edited together to stay in step.
        /// </summary>
        [RegularExpression(@"^(defaultValue|n120_America-Bahia|n120_America-Godthab|n120_America-Miquelon|n120_America-Montevideo|n120_America-Noronha|n120_America-Sao_Paulo|n120_Atlantic-South_Georgia|n150_America-St_Johns|n180_America-Araguaina|n180_America-Argentina-Buenos_Aires|n180_America-Argentina-Catamarca|n180_America-Argentina-Cordoba|n180_America-Argentina-Jujuy|n180_America-Argentina-La_Rioja|n180_America-Argentina-Mendoza|n180_America-Argentina-Rio_Gallegos|n180_America-Argentina-Salta|n180_America-Argentina-San_Juan|n180_America-Argentina-San_Luis|n180_America-Argentina-Tucuman|n180_America-Argentina-Ushuaia|n180_America-Asuncion|n180_America-Belem|n180_America-Campo_Grande|n180_America-Cayenne|n180_America-Cuiaba|n180_America-Fortaleza|n180_America-Glace_Bay|n180_America-Goose_Bay|n180_America-Halifax|n180_America-Maceio|n180_America-Moncton|n180_America-Paramaribo|n180_America-Recife|n180_America-Santarem|n180_America-Santiago|n180_America-Thule|n180_Antarctica-Palmer|n180_Antarctica-Rothera|n180_Atlantic-Bermuda|n180_Atlantic-Stanley|n240_America-Anguilla|n240_America-Antigua|n240_America-Aruba|n240_America-Barbados|n240_America-Blanc_Sablon|n240_America-Boa_Vista|n240_America-Curacao|n240_America-Detroit|n240_America-Dominica|n240_America-Eirunepe|n240_America-Grand_Turk|n240_America-Grenada|n240_America-Guadeloupe|n240_America-Guyana|n240_America-Havana|n240_America-Indiana-Indianapolis|n240_America-Indiana-Marengo|n240_America-Indiana-Petersburg|n240_America-Indiana-Vevay|n240_America-Indiana-Vincennes|n240_America-Indiana-Winamac|n240_America-Iqaluit|n240_America-Kentucky-Louisville|n240_America-Kentucky-Monticello|n240_America-Kralendijk|n240_America-La_Paz|n240_America-Lower_Princes|n240_America-Manaus|n240_America-Marigot|n240_America-Martinique|n240_America-Montreal|n240_America-Montserrat|n240_America-Nassau|n240_America-New_York|n240_America-Nipigon|n240_America-Pangnirtung|n240_America-Port_au_Prince|n240_America-Port_of_Spain|n240_America-Porto_Velho|n240_America-Puerto_Rico|n240_America-Rio_Branco|n240_America-Santo_Domingo|n240_America-St_Barthelemy|n240_America-St_Kitts|n240_America-St_Lucia|n240_America-St_Thomas|n240_America-St_Vincent|n240_America-Thunder_Bay|n240_America-Toronto|n240_America-Tortola|n270_America-Caracas|n300_America-Atikokan|n300_America-Bahia_Banderas|n300_America-Bogota|n300_America-Cancun|n300_America-Cayman|n300_America-Chicago|n300_America-Guayaquil|n300_America-Indiana-Knox|n300_America-Indiana-Tell_City|n300_America-Jamaica|n300_America-Lima|n300_America-Matamoros|n300_America-Menominee|n300_America-Merida|n300_America-Mexico_City|n300_America-Monterrey|n300_America-North_Dakota-Beulah|n300_America-North_Dakota-Center|n300_America-North_Dakota-New_Salem|n300_America-Panama|n300_America-Rainy_River|n300_America-Rankin_Inlet|n300_America-Resolute|n300_America-Winnipeg|n300_Pacific-Easter|n360_America-Belize|n360_America-Boise|n360_America-Cambridge_Bay|n360_America-Chihuahua|n360_America-Costa_Rica|n360_America-Denver|n360_America-Edmonton|n360_America-El_Salvador|n360_America-Guatemala|n360_America-Inuvik|n360_America-Managua|n360_America-Mazatlan|n360_America-Ojinaga|n360_America-Regina|n360_America-Shiprock|n360_America-Swift_Current|n360_America-Tegucigalpa|n360_America-Yellowknife|n360_Pacific-Galapagos|n420_America-Creston|n420_America-Dawson|n420_America-Dawson_Creek|n420_America-Hermosillo|n420_America-Los_Angeles|n420_America-Phoenix|n420_America-Santa_Isabel|n420_America-Tijuana|n420_America-Vancouver|n420_America-Whitehorse|n480_America-Anchorage|n480_America-Juneau|n480_America-Metlakatla|n480_America-Nome|n480_America-Sitka|n480_America-Yakutat|n480_Pacific-Pitcairn|n540_America-Adak|n540_Pacific-Gambier|n570_Pacific-Marquesas|n600_Pacific-Honolulu|n600_Pacific-Johnston|n600_Pacific-Rarotonga|n600_Pacific-Tahiti|n60_Atlantic-Cape_Verde|n660_Pacific-Midway|n660_Pacific-Niue|n660_Pacific-Pago_Pago|p0_Africa-Abidjan|p0_Africa-Accra|p0_Africa-Bamako|p0_Africa-Banjul|p0_Africa-Bissau|p0_Africa-Conakry|p0_Africa-Dakar|p0_Africa-El_Aaiun|p0_Africa-Freetown|p0_Africa-Lome|p0_Africa-Monrovia|p0_Africa-Nouakchott|p0_Africa-Ouagadougou|p0_Africa-Sao_Tome|p0_America-Danmarkshavn|p0_America-Scoresbysund|p0_Atlantic-Azores|p0_Atlantic-Reykjavik|p0_Atlantic-St_Helena|p0_UTC|p120_Africa-Blantyre|p120_Africa-Bujumbura|p120_Africa-Cairo|p120_Africa-Ceuta|p120_Africa-Gaborone|p120_Africa-Harare|p120_Africa-Johannesburg|p120_Africa-Kigali|p120_Africa-Lubumbashi|p120_Africa-Lusaka|p120_Africa-Maputo|p120_Africa-Maseru|p120_Africa-Mbabane|p120_Africa-Tripoli|p120_Africa-Windhoek|p120_Arctic-Longyearbyen|p120_Europe-Amsterdam|p120_Europe-Andorra|p120_Europe-Belgrade|p120_Europe-Berlin|p120_Europe-Bratislava|p120_Europe-Brussels|p120_Europe-Budapest|p120_Europe-Copenhagen|p120_Europe-Gibraltar|p120_Europe-Ljubljana|p120_Europe-Luxembourg|p120_Europe-Madrid|p120_Europe-Malta|p120_Europe-Monaco|p120_Europe-Oslo|p120_Europe-Paris|p120_Europe-Podgorica|p120_Europe-Prague|p120_Europe-Rome|p120_Europe-San_Marino|p120_Europe-Sarajevo|p120_Europe-Skopje|p120_Europe-Stockholm|p120_Europe-Tirane|p120_Europe-Vaduz|p120_Europe-Vatican|p120_Europe-Vienna|p120_Europe-Warsaw|p120_Europe-Zagreb|p120_Europe-Zurich|p180_Africa-Addis_Ababa|p180_Africa-Asmara|p180_Africa-Dar_es_Salaam|p180_Africa-Djibouti|p180_Africa-Juba|p180_Africa-Kampala|p180_Africa-Khartoum|p180_Africa-Mogadishu|p180_Africa-Nairobi|p180_Antarctica-Syowa|p180_Asia-Aden|p180_Asia-Amman|p180_Asia-Baghdad|p180_Asia-Bahrain|p180_Asia-Beirut|p180_Asia-Damascus|p180_Asia-Gaza|p180_Asia-Hebron|p180_Asia-Jerusalem|p180_Asia-Kuwait|p180_Asia-Nicosia|p180_Asia-Qatar|p180_Asia-Riyadh|p180_Europe-Athens|p180_Europe-Bucharest|p180_Europe-Chisinau|p180_Europe-Helsinki|p180_Europe-Istanbul|p180_Europe-Kaliningrad|p180_Europe-Kiev|p180_Europe-Mariehamn|p180_Europe-Minsk|p180_Europe-Riga|p180_Europe-Simferopol|p180_Europe-Sofia|p180_Europe-Tallinn|p180_Europe-Uzhgorod|p180_Europe-Vilnius|p180_Europe-Zaporozhye|p180_Indian-Antananarivo|p180_Indian-Comoro|p180_Indian-Mayotte|p240_Asia-Dubai|p240_Asia-Muscat|p240_Asia-Tbilisi|p240_Asia-Yerevan|p240_Europe-Moscow|p240_Europe-Samara|p240_Europe-Volgograd|p240_Indian-Mahe|p240_Indian-Mauritius|p240_Indian-Reunion|p270_Asia-Kabul|p270_Asia-Tehran|p300_Antarctica-Mawson|p300_Asia-Aqtau|p300_Asia-Aqtobe|p300_Asia-Ashgabat|p300_Asia-Baku|p300_Asia-Dushanbe|p300_Asia-Karachi|p300_Asia-Oral|p300_Asia-Samarkand|p300_Asia-Tashkent|p300_Indian-Kerguelen|p300_Indian-Maldives|p330_Asia-Colombo|p330_Asia-Kolkata|p345_Asia-Kathmandu|p360_Antarctica-Vostok|p360_Asia-Almaty|p360_Asia-Bishkek|p360_Asia-Dhaka|p360_Asia-Qyzylorda|p360_Asia-Thimphu|p360_Asia-Yekaterinburg|p360_Indian-Chagos|p390_Asia-Rangoon|p390_Indian-Cocos|p420_Antarctica-Davis|p420_Asia-Bangkok|p420_Asia-Ho_Chi_Minh|p420_Asia-Hovd|p420_Asia-Jakarta|p420_Asia-Novokuznetsk|p420_Asia-Novosibirsk|p420_Asia-Omsk|p420_Asia-Phnom_Penh|p420_Asia-Pontianak|p420_Asia-Vientiane|p420_Indian-Christmas|p480_Antarctica-Casey|p480_Asia-Brunei|p480_Asia-Choibalsan|p480_Asia-Chongqing|p480_Asia-Harbin|p480_Asia-Hong_Kong|p480_Asia-Kashgar|p480_Asia-Krasnoyarsk|p480_Asia-Kuala_Lumpur|p480_Asia-Kuching|p480_Asia-Macau|p480_Asia-Makassar|p480_Asia-Manila|p480_Asia-Shanghai|p480_Asia-Singapore|p480_Asia-Taipei|p480_Asia-Ulaanbaatar|p480_Asia-Urumqi|p480_Australia-Perth|p525_Australia-Eucla|p540_Asia-Dili|p540_Asia-Irkutsk|p540_Asia-Jayapura|p540_Asia-Pyongyang|p540_Asia-Seoul|p540_Asia-Tokyo|p540_Pacific-Palau|p570_Australia-Darwin|p600_Antarctica-DumontDUrville|p600_Asia-Yakutsk|p600_Australia-Brisbane|p600_Australia-Lindeman|p600_Pacific-Chuuk|p600_Pacific-Guam|p600_Pacific-Port_Moresby|p600_Pacific-Saipan|p60_Africa-Algiers|p60_Africa-Bangui|p60_Africa-Brazzaville|p60_Africa-Casablanca|p60_Africa-Douala|p60_Africa-Kinshasa|p60_Africa-Lagos|p60_Africa-Libreville|p60_Africa-Luanda|p60_Africa-Malabo|p60_Africa-Ndjamena|p60_Africa-Niamey|p60_Africa-Porto_Novo|p60_Africa-Tunis|p60_Atlantic-Canary|p60_Atlantic-Faroe|p60_Atlantic-Madeira|p60_Europe-Dublin|p60_Europe-Guernsey|p60_Europe-Isle_of_Man|p60_Europe-Jersey|p60_Europe-Lisbon|p60_Europe-London|p630_Australia-Adelaide|p630_Australia-Broken_Hill|p660_Antarctica-Macquarie|p660_Asia-Sakhalin|p660_Asia-Vladivostok|p660_Australia-Currie|p660_Australia-Hobart|p660_Australia-Lord_Howe|p660_Australia-Melbourne|p660_Australia-Sydney|p660_Pacific-Efate|p660_Pacific-Guadalcanal|p660_Pacific-Kosrae|p660_Pacific-Noumea|p660_Pacific-Pohnpei|p690_Pacific-Norfolk|p720_Asia-Anadyr|p720_Asia-Kamchatka|p720_Asia-Magadan|p720_Pacific-Funafuti|p720_Pacific-Kwajalein|p720_Pacific-Majuro|p720_Pacific-Nauru|p720_Pacific-Tarawa|p720_Pacific-Wake|p720_Pacific-Wallis|p780_Antarctica-McMurdo|p780_Antarctica-South_Pole|p780_Pacific-Auckland|p780_Pacific-Enderbury|p780_Pacific-Fakaofo|p780_Pacific-Fiji|p780_Pacific-Tongatapu|p825_Pacific-Chatham|p840_Pacific-Apia|p840_Pacific-Kiritimati)$")]

        public string Tz
        {
            get
            {
                return tz;
            }

            set
            {
                // Matching is case-sensitive, so 'p0_utc' fails where 'p0_UTC' passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Tz" });
                // Bit 10, value 1024, is the highest bit inside FLD_MASK0.
                dirtyMask0 |= FLD_MASK0_TZ;
                tz = value;
            }
        }

        /// <summary>
        /// This is a getter only. LoadFromXml sets the value, and WriteXml writes it only under
        /// All.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }



/// <summary>
/// A public, writable static array holding the same two entries as the privilege list passed to
/// Meta. Changing one does not change the other.
/// </summary>
public static string[] AccessPrivilege = {
"admin",
"fabric-protocol-mgmt",
};

/// <summary>
/// Bits 4 to 10 belong to the settable fields. Bits 0 to 3 are tested as literals in WriteXml for
/// dn, rn, status and extra properties.
/// </summary>
private const uint FLD_MASK0_DESCR = 1u << 4;
private const uint FLD_MASK0_DISPLAYFORMAT = 1u << 5;
private const uint FLD_MASK0_NAME = 1u << 6;
private const uint FLD_MASK0_OWNERKEY = 1u << 7;
private const uint FLD_MASK0_OWNERTAG = 1u << 8;
private const uint FLD_MASK0_SHOWOFFSET = 1u << 9;
private const uint FLD_MASK0_TZ = 1u << 10;
/// <summary>
/// 2047 is binary 111 1111 1111, with bits 0 to 10 set, and MarkDirty assigns it as a whole.
/// </summary>
private const uint FLD_MASK0 = 2047u;

/// <summary>
/// Repeats Descr's pattern without the ^ and $ anchors used on the property attribute. Validation
/// on set comes from the attribute, not from this entry.
/// </summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DisplayFormatMeta = new AciPropertyMeta("DisplayFormat", "displayFormat", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","local","utc"}, new string[] {"0-4294967295"});
/// <summary>
/// Dn and Rn have no property in this class. Their values live in the base fields dn and rn, which
/// WriteXml and LoadFromXml use directly.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
/// <summary>
/// The pattern describes year-month-day, a T, then hour:minute:second, with an optional three-digit
/// fraction and an optional +hh:mm offset. Hours are limited to 00 to 23 and months to 01 to 12.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
/// <summary>
/// The only entry marked AccessType.Naming, matching the {name} placeholder in the rn pattern given
/// to Meta.
/// </summary>
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ShowOffsetMeta = new AciPropertyMeta("ShowOffset", "showOffset", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","disabled","enabled"}, new string[] {"0-4294967295"});
/// <summary>
/// Status has no property here; the base field status is read and written as a plain string. The
/// pattern allows up to three of created, modified and deleted joined by commas, for example
/// created,modified.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// Passes null as the pattern and relies on the token list instead, which mirrors the alternation
/// on the Tz property attribute.
/// </summary>
public static readonly AciPropertyMeta TzMeta = new AciPropertyMeta("Tz", "tz", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","n120_America-Bahia","n120_America-Godthab","n120_America-Miquelon","n120_America-Montevideo","n120_America-Noronha","n120_America-Sao_Paulo","n120_Atlantic-South_Georgia","n150_America-St_Johns","n180_America-Araguaina","n180_America-Argentina-Buenos_Aires","n180_America-Argentina-Catamarca","n180_America-Argentina-Cordoba","n180_America-Argentina-Jujuy","n180_America-Argentina-La_Rioja","n180_America-Argentina-Mendoza","n180_America-Argentina-Rio_Gallegos","n180_America-Argentina-Salta","n180_America-Argentina-San_Juan","n180_America-Argentina-San_Luis","n180_America-Argentina-Tucuman","n180_America-Argentina-Ushuaia","n180_America-Asuncion","n180_America-Belem","n180_America-Campo_Grande","n180_America-Cayenne","n180_America-Cuiaba","n180_America-Fortaleza","n180_America-Glace_Bay","n180_America-Goose_Bay","n180_America-Halifax","n180_America-Maceio","n180_America-Moncton","n180_America-Paramaribo","n180_America-Recife","n180_America-Santarem","n180_America-Santiago","n180_America-Thule","n180_Antarctica-Palmer","n180_Antarctica-Rothera","n180_Atlantic-Bermuda","n180_Atlantic-Stanley","n240_America-Anguilla","n240_America-Antigua","n240_America-Aruba","n240_America-Barbados","n240_America-Blanc_Sablon","n240_America-Boa_Vista","n240_America-Curacao","n240_America-Detroit","n240_America-Dominica","n240_America-Eirunepe","n240_America-Grand_Turk","n240_America-Grenada","n240_America-Guadeloupe","n240_America-Guyana","n240_America-Havana","n240_America-Indiana-Indianapolis","n240_America-Indiana-Marengo","n240_America-Indiana-Petersburg","n240_America-Indiana-Vevay","n240_America-Indiana-Vincennes","n240_America-Indiana-Winamac","n240_America-Iqaluit","n240_America-Kentucky-Louisville","n240_America-Kentucky-Monticello","n240_America-Kralendijk","n240_America-La_Paz","n240_America-Lower_Princes","n240_America-Manaus","n240_America-Marigot","n240_America-Martinique","n240_America-Montreal","n240_America-Montserrat","n240_America-Nassau","n240_America-New_York","n240_America-Nipigon","n240_America-Pangnirtung","n240_America-Port_au_Prince","n240_America-Port_of_Spain","n240_America-Porto_Velho","n240_America-Puerto_Rico","n240_America-Rio_Branco","n240_America-Santo_Domingo","n240_America-St_Barthelemy","n240_America-St_Kitts","n240_America-St_Lucia","n240_America-St_Thomas","n240_America-St_Vincent","n240_America-Thunder_Bay","n240_America-Toronto","n240_America-Tortola","n270_America-Caracas","n300_America-Atikokan","n300_America-Bahia_Banderas","n300_America-Bogota","n300_America-Cancun","n300_America-Cayman","n300_America-Chicago","n300_America-Guayaquil","n300_America-Indiana-Knox","n300_America-Indiana-Tell_City","n300_America-Jamaica","n300_America-Lima","n300_America-Matamoros","n300_America-Menominee","n300_America-Merida","n300_America-Mexico_City","n300_America-Monterrey","n300_America-North_Dakota-Beulah","n300_America-North_Dakota-Center","n300_America-North_Dakota-New_Salem","n300_America-Panama","n300_America-Rainy_River","n300_America-Rankin_Inlet","n300_America-Resolute","n300_America-Winnipeg","n300_Pacific-Easter","n360_America-Belize","n360_America-Boise","n360_America-Cambridge_Bay","n360_America-Chihuahua","n360_America-Costa_Rica","n360_America-Denver","n360_America-Edmonton","n360_America-El_Salvador","n360_America-Guatemala","n360_America-Inuvik","n360_America-Managua","n360_America-Mazatlan","n360_America-Ojinaga","n360_America-Regina","n360_America-Shiprock","n360_America-Swift_Current","n360_America-Tegucigalpa","n360_America-Yellowknife","n360_Pacific-Galapagos","n420_America-Creston","n420_America-Dawson","n420_America-Dawson_Creek","n420_America-Hermosillo","n420_America-Los_Angeles","n420_America-Phoenix","n420_America-Santa_Isabel","n420_America-Tijuana","n420_America-Vancouver","n420_America-Whitehorse","n480_America-Anchorage","n480_America-Juneau","n480_America-Metlakatla","n480_America-Nome","n480_America-Sitka","n480_America-Yakutat","n480_Pacific-Pitcairn","n540_America-Adak","n540_Pacific-Gambier","n570_Pacific-Marquesas","n600_Pacific-Honolulu","n600_Pacific-Johnston","n600_Pacific-Rarotonga","n600_Pacific-Tahiti","n60_Atlantic-Cape_Verde","n660_Pacific-Midway","n660_Pacific-Niue","n660_Pacific-Pago_Pago","p0_Africa-Abidjan","p0_Africa-Accra","p0_Africa-Bamako","p0_Africa-Banjul","p0_Africa-Bissau","p0_Africa-Conakry","p0_Africa-Dakar","p0_Africa-El_Aaiun","p0_Africa-Freetown","p0_Africa-Lome","p0_Africa-Monrovia","p0_Africa-Nouakchott","p0_Africa-Ouagadougou","p0_Africa-Sao_Tome","p0_America-Danmarkshavn","p0_America-Scoresbysund","p0_Atlantic-Azores","p0_Atlantic-Reykjavik","p0_Atlantic-St_Helena","p0_UTC","p120_Africa-Blantyre","p120_Africa-Bujumbura","p120_Africa-Cairo","p120_Africa-Ceuta","p120_Africa-Gaborone","p120_Africa-Harare","p120_Africa-Johannesburg","p120_Africa-Kigali","p120_Africa-Lubumbashi","p120_Africa-Lusaka","p120_Africa-Maputo","p120_Africa-Maseru","p120_Africa-Mbabane","p120_Africa-Tripoli","p120_Africa-Windhoek","p120_Arctic-Longyearbyen","p120_Europe-Amsterdam","p120_Europe-Andorra","p120_Europe-Belgrade","p120_Europe-Berlin","p120_Europe-Bratislava","p120_Europe-Brussels","p120_Europe-Budapest","p120_Europe-Copenhagen","p120_Europe-Gibraltar","p120_Europe-Ljubljana","p120_Europe-Luxembourg","p120_Europe-Madrid","p120_Europe-Malta","p120_Europe-Monaco","p120_Europe-Oslo","p120_Europe-Paris","p120_Europe-Podgorica","p120_Europe-Prague","p120_Europe-Rome","p120_Europe-San_Marino","p120_Europe-Sarajevo","p120_Europe-Skopje","p120_Europe-Stockholm","p120_Europe-Tirane","p120_Europe-Vaduz","p120_Europe-Vatican","p120_Europe-Vienna","p120_Europe-Warsaw","p120_Europe-Zagreb","p120_Europe-Zurich","p180_Africa-Addis_Ababa","p180_Africa-Asmara","p180_Africa-Dar_es_Salaam","p180_Africa-Djibouti","p180_Africa-Juba","p180_Africa-Kampala","p180_Africa-Khartoum","p180_Africa-Mogadishu","p180_Africa-Nairobi","p180_Antarctica-Syowa","p180_Asia-Aden","p180_Asia-Amman","p180_Asia-Baghdad","p180_Asia-Bahrain","p180_Asia-Beirut","p180_Asia-Damascus","p180_Asia-Gaza","p180_Asia-Hebron","p180_Asia-Jerusalem","p180_Asia-Kuwait","p180_Asia-Nicosia","p180_Asia-Qatar","p180_Asia-Riyadh","p180_Europe-Athens","p180_Europe-Bucharest","p180_Europe-Chisinau","p180_Europe-Helsinki","p180_Europe-Istanbul","p180_Europe-Kaliningrad","p180_Europe-Kiev","p180_Europe-Mariehamn","p180_Europe-Minsk","p180_Europe-Riga","p180_Europe-Simferopol","p180_Europe-Sofia","p180_Europe-Tallinn","p180_Europe-Uzhgorod","p180_Europe-Vilnius","p180_Europe-Zaporozhye","p180_Indian-Antananarivo","p180_Indian-Comoro","p180_Indian-Mayotte","p240_Asia-Dubai","p240_Asia-Muscat","p240_Asia-Tbilisi","p240_Asia-Yerevan","p240_Europe-Moscow","p240_Europe-Samara","p240_Europe-Volgograd","p240_Indian-Mahe","p240_Indian-Mauritius","p240_Indian-Reunion","p270_Asia-Kabul","p270_Asia-Tehran","p300_Antarctica-Mawson","p300_Asia-Aqtau","p300_Asia-Aqtobe","p300_Asia-Ashgabat","p300_Asia-Baku","p300_Asia-Dushanbe","p300_Asia-Karachi","p300_Asia-Oral","p300_Asia-Samarkand","p300_Asia-Tashkent","p300_Indian-Kerguelen","p300_Indian-Maldives","p330_Asia-Colombo","p330_Asia-Kolkata","p345_Asia-Kathmandu","p360_Antarctica-Vostok","p360_Asia-Almaty","p360_Asia-Bishkek","p360_Asia-Dhaka","p360_Asia-Qyzylorda","p360_Asia-Thimphu","p360_Asia-Yekaterinburg","p360_Indian-Chagos","p390_Asia-Rangoon","p390_Indian-Cocos","p420_Antarctica-Davis","p420_Asia-Bangkok","p420_Asia-Ho_Chi_Minh","p420_Asia-Hovd","p420_Asia-Jakarta","p420_Asia-Novokuznetsk","p420_Asia-Novosibirsk","p420_Asia-Omsk","p420_Asia-Phnom_Penh","p420_Asia-Pontianak","p420_Asia-Vientiane","p420_Indian-Christmas","p480_Antarctica-Casey","p480_Asia-Brunei","p480_Asia-Choibalsan","p480_Asia-Chongqing","p480_Asia-Harbin","p480_Asia-Hong_Kong","p480_Asia-Kashgar","p480_Asia-Krasnoyarsk","p480_Asia-Kuala_Lumpur","p480_Asia-Kuching","p480_Asia-Macau","p480_Asia-Makassar","p480_Asia-Manila","p480_Asia-Shanghai","p480_Asia-Singapore","p480_Asia-Taipei","p480_Asia-Ulaanbaatar","p480_Asia-Urumqi","p480_Australia-Perth","p525_Australia-Eucla","p540_Asia-Dili","p540_Asia-Irkutsk","p540_Asia-Jayapura","p540_Asia-Pyongyang","p540_Asia-Seoul","p540_Asia-Tokyo","p540_Pacific-Palau","p570_Australia-Darwin","p600_Antarctica-DumontDUrville","p600_Asia-Yakutsk","p600_Australia-Brisbane","p600_Australia-Lindeman","p600_Pacific-Chuuk","p600_Pacific-Guam","p600_Pacific-Port_Moresby","p600_Pacific-Saipan","p60_Africa-Algiers","p60_Africa-Bangui","p60_Africa-Brazzaville","p60_Africa-Casablanca","p60_Africa-Douala","p60_Africa-Kinshasa","p60_Africa-Lagos","p60_Africa-Libreville","p60_Africa-Luanda","p60_Africa-Malabo","p60_Africa-Ndjamena","p60_Africa-Niamey","p60_Africa-Porto_Novo","p60_Africa-Tunis","p60_Atlantic-Canary","p60_Atlantic-Faroe","p60_Atlantic-Madeira","p60_Europe-Dublin","p60_Europe-Guernsey","p60_Europe-Isle_of_Man","p60_Europe-Jersey","p60_Europe-Lisbon","p60_Europe-London","p630_Australia-Adelaide","p630_Australia-Broken_Hill","p660_Antarctica-Macquarie","p660_Asia-Sakhalin","p660_Asia-Vladivostok","p660_Australia-Currie","p660_Australia-Hobart","p660_Australia-Lord_Howe","p660_Australia-Melbourne","p660_Australia-Sydney","p660_Pacific-Efate","p660_Pacific-Guadalcanal","p660_Pacific-Kosrae","p660_Pacific-Noumea","p660_Pacific-Pohnpei","p690_Pacific-Norfolk","p720_Asia-Anadyr","p720_Asia-Kamchatka","p720_Asia-Magadan","p720_Pacific-Funafuti","p720_Pacific-Kwajalein","p720_Pacific-Majuro","p720_Pacific-Nauru","p720_Pacific-Tarawa","p720_Pacific-Wake","p720_Pacific-Wallis","p780_Antarctica-McMurdo","p780_Antarctica-South_Pole","p780_Pacific-Auckland","p780_Pacific-Enderbury","p780_Pacific-Fakaofo","p780_Pacific-Fiji","p780_Pacific-Tongatapu","p825_Pacific-Chatham","p840_Pacific-Apia","p840_Pacific-Kiritimati"}, new string[] {"0-4294967295"});
/// <summary>
/// The only entry typed as ushort, matching the uid field and the XmlConvert.ToUInt16 call in
/// LoadFromXml.
/// </summary>
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Class-level metadata: the XML element name datetimeFormat, the rn pattern format-{name} that
/// MakeRn follows, four class names, the two privileges also held in AccessPrivilege, and all
/// thirteen property entries in alphabetical order.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("DatetimeFormat", "datetimeFormat", "format-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "DatetimeRtCtrlrDatetimeFormat", "DatetimeRtFormatPol", "DatetimeRtResDatetimeFormat", "FaultDelegate" }, new string[] { "admin","fabric-protocol-mgmt" }, new AciPropertyMeta[] { DescrMeta, DisplayFormatMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, ShowOffsetMeta, StatusMeta, TzMeta, UidMeta});


        /// <summary>
        /// Appends to the child list without setting this object as the child's parent, unlike the
        /// constructor that takes a parent. It does not check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Writes under the element name datetimeFormat, the same name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "datetimeFormat", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
           // In Dirty mode, an object that IsDirty reports as clean writes nothing at all, not
           // even an empty element or its children.
           if (option == WriteXmlOption.Dirty && !IsDirty()) return;

           w.WriteStartElement(localName);

                // childAction, lcOwn, modTs and uid have no dirty bit. They are written only under
                // All, so any other option value leaves them out.
                if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("childAction", this.childAction);
            }
                // Each settable field follows the same rule: it is written under every option
                // except Dirty, and under Dirty only if its bit is set. For example, if dirtyMask0
                // is exactly 16 (only Descr set), a Dirty write emits descr and none of the other
                // mask-guarded attributes.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                {
                w.WriteAttributeString("descr", this.descr);
            }


                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DISPLAYFORMAT) != 0)
                {
                w.WriteAttributeString("displayFormat", this.displayFormat);
            }


                // dn, rn, status and the extra properties use bits 0 to 3, written as literals. No
                // setter in this class sets those bits, so under Dirty these attributes appear
                // only after MarkDirty or another assignment to dirtyMask0.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<0)) != 0)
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
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                {
                w.WriteAttributeString("name", this.name);
            }

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }


                // The derivation uses .NET balancing groups: [ pushes onto group d, ] pops it, and
                // the final conditional fails while d is not empty, so only a slash outside square
                // brackets can end the match. For example, dn uni/fabric/format-default gives
                // format-default, while uni/x/[a/b] gives [a/b]. A dn with no such slash does not
                // match and is returned unchanged.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<1)) != 0)
                {
                // When no rn is set, it is derived from dn by removing everything through the last
                // slash.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SHOWOFFSET) != 0)
                {
                w.WriteAttributeString("showOffset", this.showOffset);
            }


                // Bit 2 guards status.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<2)) != 0)
                {
                w.WriteAttributeString("status", this.status);
            }

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TZ) != 0)
                {
                w.WriteAttributeString("tz", this.tz);
            }

                // uid is skipped when LoadFromXml kept a raw uid value in xtraProperty, because
                // the loop below writes that stored entry, and uid would otherwise appear twice on
                // the element.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                {
                // XmlConvert.ToString gives culture-invariant decimal text; for example, 42
                // becomes "42".
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

                // Bit 3 guards all extra properties together. Each key was stored in its
                // FirstCharUpper form by LoadFromXml and is passed through Utils.FirstCharLower
                // before being written as an attribute name.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<3)) != 0)
                {
                foreach (string xtraKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            // Children are written inside this element, after all attributes, using the same
            // option; WriteEndElement then closes the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes are copied raw rather than through the setters, so no validation runs and
        /// this method does not change dirtyMask0. A value a setter would reject, such as a Tz
        /// token in lower case, is accepted here.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
           // Captured before moving to the attributes, because once the reader sits on an
           // attribute node IsEmptyElement reports false. Reading it later would send a
           // self-closing element into the child loop.
           bool IsEmptyElement = r.IsEmptyElement;

            // The handle is set before anything is read and is passed unchanged to every child
            // load below.
            SetHandle(Acihandle);

           while(r.MoveToNextAttribute())
           {
            // Any exception in a case drops into the catch. Examples are XmlConvert.ToUInt16
            // rejecting uid="70000" with an OverflowException, or Add throwing on an unknown name
            // that is already stored. The catch then stores or overwrites the raw text under the
            // FirstCharUpper form of the name.
            try {

            // Attribute names are matched case-sensitively, so an attribute spelled Descr lands in
            // xtraProperty rather than in descr.
            switch(r.Name) {

             case "childAction" :
                 childAction = r.Value;
                 break;

             case "descr" :
                 descr = r.Value;
                 break;

             case "displayFormat" :
                 displayFormat = r.Value;
                 break;

             // Attributes are visited in document order, so dn is already stored when rn is
             // handled only if dn comes first in the element.
             case "dn" :
                 dn = r.Value;
                 break;

             case "lcOwn" :
                 lcOwn = r.Value;
                 break;

             case "modTs" :
                 modTs = r.Value;
                 break;

             case "name" :
                 name = r.Value;
                 break;

             case "ownerKey" :
                 ownerKey = r.Value;
                 break;

             case "ownerTag" :
                 ownerTag = r.Value;
                 break;

             case "rn" :
                 // An empty rn is rebuilt from dn by the same bracket-aware rule WriteXml uses. It
                 // sees dn only if the dn attribute came earlier; otherwise the empty value is
                 // kept as it is.
                 rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                 break;

             case "showOffset" :
                 showOffset = r.Value;
                 break;

             case "status" :
                 status = r.Value;
                 break;

             case "tz" :
                 tz = r.Value;
                 break;

             // Throws FormatException for text that is not a number and OverflowException for
             // values above 65535; both end in the catch below.
             case "uid" :
                 uid = XmlConvert.ToUInt16(r.Value);
                 break;

             default:
                 // Unknown attributes are kept so they can be written back. Add throws when the
                 // key already exists, and the catch then replaces the entry instead.
                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                 break;
            }
            }
            catch
            {
                // Indexer assignment adds a new key or replaces an existing one, so this line does
                // not fail on a duplicate key.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no content, so reading past it would consume nodes that
        // belong to the parent.
        if (!IsEmptyElement)
        {
           // Each Read moves to the next node. The loop ends at this element's end tag, or when
           // the reader has no more nodes.
           while (r.Read())
           {
            // Text, whitespace and comments are skipped. The first end element met at this level
            // is taken as this element's own end, which holds as long as each child load consumes
            // its own subtree.
            if (r.NodeType == XmlNodeType.EndElement) break;
            if (r.NodeType != XmlNodeType.Element) continue;

                // ClassFactory creates an object from the element name. It is appended before its
                // attributes are read, so Last() refers to it on the next line.
                child.Add(ClassFactory.CreateObject(r.Name));
                // Recurses with the same handle, with the reader still on the child's start
                // element, which is where the child's own attribute walk starts.
                child.Last().LoadFromXml(r, Acihandle);
            }
        }
    }

/// <summary>
/// For example, Name default gives format-default. A null name is formatted as an empty string,
/// giving format-.
/// </summary>
public override string MakeRn()
{
    return string.Format("format-{0}",this.name);
}

/// <summary>
/// Returns the same parent path for every instance, whatever the field values. string.Format with
/// no arguments returns the text unchanged.
/// </summary>
public string MakePDn()
{
    return string.Format("uni/fabric");
}

    }
}
