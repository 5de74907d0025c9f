using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    ///<div><p>A class that represents the OSPF interface policy.</p><p>The attributes of the OSPF interface policy, including the retransmit interval, totalinterval, interface cost, and network types, can be applied to a Layer 3 Outside.</p> </div>
    /// </summary>
	public class OspfIfPol : ManagedObject
    {
        private string childAction;
        private string cost;
        private string ctrl;
        private string deadIntvl;
        private string descr;
        private string helloIntvl;
        private string lcOwn;
        private string modTs;
        private string name;
        private string nwT;
        private string ownerKey;
        private string ownerTag;
        private string prio;
        private string rexmitIntvl;
        private ushort uid;
        private string xmitDelay;
        /// <summary>
        /// Bits 1, 2, 4 and 8 of dirtyMask0 are taken by dn, rn, status and the extra properties
        /// (see WriteXml), so this class's own fields start at 16. A new field needs the next free
        /// bit, 65536, which lies outside FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_COST = 16u;
        private const uint FLD_MASK0_CTRL = 32u;
        private const uint FLD_MASK0_DEADINTVL = 64u;
        private const uint FLD_MASK0_DESCR = 128u;
        private const uint FLD_MASK0_HELLOINTVL = 256u;
        private const uint FLD_MASK0_NAME = 512u;
        private const uint FLD_MASK0_NWT = 1024u;
        private const uint FLD_MASK0_OWNERKEY = 2048u;
        private const uint FLD_MASK0_OWNERTAG = 4096u;
        private const uint FLD_MASK0_PRIO = 8192u;
        private const uint FLD_MASK0_REXMITINTVL = 16384u;
        private const uint FLD_MASK0_XMITDELAY = 32768u;
        /// <summary>
        /// All sixteen low bits (0xFFFF) set: the four shared bits plus the twelve field bits from
        /// 16 to 32768. MarkDirty relies on this to cover every writable attribute.
        /// </summary>
        private const uint FLD_MASK0 = 65535u;
        static Dictionary<string, int> propertyIndex;
        /// <summary>
        ///<div><p>A class that represents the OSPF interface policy.</p><p>The attributes of the OSPF interface policy, including the retransmit interval, totalinterval, interface cost, and network types, can be applied to a Layer 3 Outside.</p> </div>
        /// </summary>
        public OspfIfPol() {
        }
        /// <summary>
        ///<div><p>A class that represents the OSPF interface policy.</p><p>The attributes of the OSPF interface policy, including the retransmit interval, totalinterval, interface cost, and network types, can be applied to a Layer 3 Outside.</p> </div>
        /// </summary>
        public OspfIfPol(ManagedObject pMo) {
            // The parent link is set before the parent registers this object as a child, so this
            // object's parent is already set when the parent's AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Sets the shared dn, rn, status and extra-property bits as well as every field bit. A
            // later Dirty write then sends every writable attribute, not only those assigned since
            // loading.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        ///Gets the value of ChildAction property.
        ///The property represents the "<i>childAction</i>" attribute of the Managed Object.
        /// </summary>
        protected internal string ChildAction { 
            get { return childAction; } 
        }
        /// <summary>
        /// Gets or sets value of Cost property.
        /// IF this policy is present under a bridge domain or l2out, cost will be
        /// configured by deriving the value from the applied IGP policy instead of this
        /// property.
        /// 
        /// The property represents the "<i>cost</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">defaultValue</td>
        /// <td class="pDe-L1">"1"</td>
        /// <td class="pUi-L1">N/A</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L2">u0-u65535</td>
        /// <td class="pDe-L2"></td>
        /// <td class="pUi-L2">0-65535</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">unspecified</td>
        /// <td class="pDe-L1"></td>
        /// <td class="pUi-L1">0-4294967295</td>
        /// </tr>
        /// </table>
        /// 
        ///
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|unspecified)$")]
        public string Cost {
            get { return cost; }
            // The value is validated before it is stored. A value outside 0-65535 throws
            // ValidationException, and the field and its dirty bit stay as they were.
            // The pattern lets null through, so null can be assigned and is marked dirty.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="Cost"}); cost = value; dirtyMask0 |= FLD_MASK0_COST; }
        }
        /// <summary>
        /// Gets or sets value of Ctrl property.
        /// 
        /// The property represents the "<i>ctrl</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">defaultValue</td>
        /// <td class="pDe-L1">""</td>
        /// <td class="pUi-L1">0-4294967295</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">advert-subnet</td>
        /// <td class="pDe-L1"></td>
        /// <td class="pUi-L1">N/A</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">mtu-ignore</td>
        /// <td class="pDe-L1"></td>
        /// <td class="pUi-L1">N/A</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">passive</td>
        /// <td class="pDe-L1"></td>
        /// <td class="pUi-L1">N/A</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">unspecified</td>
        /// <td class="pDe-L1"></td>
        /// <td class="pUi-L1">0-4294967295</td>
        /// </tr>
        /// </table>
        /// 
        ///
        /// </summary>
        [RegularExpression( @"^((defaultValue|unspecified|passive|mtu-ignore|advert-subnet),){0,4}(defaultValue|unspecified|passive|mtu-ignore|advert-subnet){0,1}$" )]
        public string Ctrl {
            get { return ctrl; }
            // The pattern accepts up to five keywords joined by commas with no spaces, for example
            // "passive,mtu-ignore". An empty string matches, and RegularExpressionAttribute lets
            // null and empty through.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="Ctrl"}); ctrl = value; dirtyMask0 |= FLD_MASK0_CTRL; }
        }
        /// <summary>
        /// Gets or sets value of DeadIntvl property.
        /// 
        /// The property represents the "<i>deadIntvl</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">defaultValue</td>
        /// <td class="pDe-L1">"40"</td>
        /// <td class="pUi-L1">N/A</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L2">u1-u65535</td>
        /// <td class="pDe-L2"></td>
        /// <td class="pUi-L2">1-65535</td>
        /// </tr>
        /// </table>
        /// 
        ///
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string DeadIntvl {
            get { return deadIntvl; }
            // Accepts 1-65535. "0" fails validation, and the field and dirty bit are left
            // unchanged.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="DeadIntvl"}); deadIntvl = value; dirtyMask0 |= FLD_MASK0_DEADINTVL; }
        }
        /// <summary>
        /// Gets or sets value of Descr property.
        /// 
        /// The property represents the "<i>descr</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">string</td>
        /// <td class="pDe-L1"></td>
        /// <td class="pUi-L1">0-128</td>
        /// </tr>
        /// </table>
        /// 
        ///
        /// </summary>
        [RegularExpression( @"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$" )]
        public string Descr {
            get { return descr; }
            // At most 128 characters from the listed set. Quotes, angle brackets and apostrophes
            // fail the pattern.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="Descr"}); descr = value; dirtyMask0 |= FLD_MASK0_DESCR; }
        }
        /// <summary>
        /// Gets or sets value of HelloIntvl property.
        /// 
        /// The property represents the "<i>helloIntvl</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">defaultValue</td>
        /// <td class="pDe-L1">"10"</td>
        /// <td class="pUi-L1">N/A</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L2">u1-u65535</td>
        /// <td class="pDe-L2"></td>
        /// <td class="pUi-L2">1-65535</td>
        /// </tr>
        /// </table>
        /// 
        ///
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string HelloIntvl {
            get { return helloIntvl; }
            // Same rule as DeadIntvl: 1-65535, checked before storing.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="HelloIntvl"}); helloIntvl = value; dirtyMask0 |= FLD_MASK0_HELLOINTVL; }
        }
        /// <summary>
        ///Gets the value of LcOwn property.
        ///
        /// Allowable values are listed below.
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVal-L1">0</td>
        /// <td class="pDesc-L1">"local"</td>
        /// <td class="pRange-L1">0-4294967295</td>
        /// </tr>
        /// <tr>
        /// <td class="pVal-L1">1</td>
        /// <td class="pDesc-L1">"policy"</td>
        /// <td class="pRange-L1">0-4294967295</td>
        /// </tr>
        /// <tr>
        /// <td class="pVal-L1">2</td>
        /// <td class="pDesc-L1">"replica"</td>
        /// <td class="pRange-L1">0-4294967295</td>
        /// </tr>
        /// <tr>
        /// <td class="pVal-L1">4</td>
        /// <td class="pDesc-L1">"implicit"</td>
        /// <td class="pRange-L1">0-4294967295</td>
        /// </tr>
        /// <tr>
        /// <td class="pVal-L1">8</td>
        /// <td class="pDesc-L1">"resolveOnBehalf"</td>
        /// <td class="pRange-L1">0-4294967295</td>
        /// </tr>
        /// </table>
        ///The property represents the "<i>lcOwn</i>" attribute of the Managed Object.
        ///</summary>
        public string LcOwn { 
            get { return lcOwn; } 
        }
        /// <summary>
        ///Gets the value of ModTs property.
        /// The property represents the "<i>modTs</i>" attribute of the Managed Object.
        /// <pre>Regex constraints for allowable property values are listed below.
        /// Please take a look at Java/C#/Python code snippets 
        /// below the table on how to comply to these regex constraints.
        /// <table>
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td>defaultValue</td>
        /// <td>""</td>
        /// <td>0-4294967295</td>
        /// </tr>
        /// <tr>
        /// <td>never</td>
        /// <td></td><td>N/A</td>
        /// </tr>
        /// </table>
        /// <pre>
        /// Java code snippet to comply with these regex constraints:<br/>
        /// String javaRegex = "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])
        ///     |(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?";<br/>
        /// Pattern pattern = Pattern.compile(javaRegex);<br/>
        /// Matcher matcher = pattern.matcher(inputString);<br/>
        /// boolean isMatching = matcher.matches();<br/>
        ///
        /// C# code snippet to comply with these regex constraints:<br/>
        /// using System.Text.RegularExpressions;<br/>
        /// string s = "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|
        ///     (2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?";<br/>
        /// bool isMatching = Regex.IsMatch(inputString, s);<br/>
        ///
        /// python code snippet to comply with these regex constraints:<br/>
        /// import re<br/>
        /// pythonRegex = "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])
        ///     |(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"<br/>
        /// matchObj = re.match(pythonRegex, inputString)<br/>
        /// </pre>
        /// </pre>
        ///</summary>
        public string ModTs { 
            get { return modTs; } 
        }
        /// <summary>
        /// Gets or sets value of Name property.
        /// 
        /// The property represents the "<i>name</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">string</td>
        /// <td class="pDe-L1">""</td>
        /// <td class="pUi-L1">0-64</td>
        /// </tr>
        /// </table>
        /// 
        ///<pre>Regex constraints for allowable property values are listed below.
        /// Please take a look at Java/C#/Python code snippets 
        /// below the table on how to comply to these regex constraints.
        /// <table>
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td>string</td>
        /// <td>""</td>
        /// <td>0-64</td>
        /// </tr>
        /// </table>
        /// <pre>
        /// Java code snippet to comply with these regex constraints:<br/>
        /// String javaRegex = "[\\-\\.:_a-zA-Z0-9]{1,64}";<br/>
        /// Pattern pattern = Pattern.compile(javaRegex);<br/>
        /// Matcher matcher = pattern.matcher(inputString);<br/>
        /// boolean isMatching = matcher.matches();<br/>
        ///
        /// C# code snippet to comply with these regex constraints:<br/>
        /// using System.Text.RegularExpressions;<br/>
        /// string s = "[\\-\\.:_a-zA-Z0-9]{1,64}";<br/>
        /// bool isMatching = Regex.IsMatch(inputString, s);<br/>
        ///
        /// python code snippet to comply with these regex constraints:<br/>
        /// import re<br/>
        /// pythonRegex = "[\\-\\.:_a-zA-Z0-9]{1,64}"<br/>
        /// matchObj = re.match(pythonRegex, inputString)<br/>
        /// </pre>
        /// </pre>
        ///
        /// </summary>
        [RegularExpression( @"^[\-\.:_a-zA-Z0-9]{1,64}$" )]
        public string Name {
            get { return name; }
            // Name becomes part of the relative name through MakeRn, so it must be 1-64 characters
            // from letters, digits and "-.:_". An empty string is not rejected because the
            // attribute skips empty values.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="Name"}); name = value; dirtyMask0 |= FLD_MASK0_NAME; }
        }
        /// <summary>
        /// Gets or sets value of NwT property.
        /// 
        /// The property represents the "<i>nwT</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">defaultValue</td>
        /// <td class="pDe-L1">""</td>
        /// <td class="pUi-L1">0-4294967295</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">bcast</td>
        /// <td class="pDe-L1"></td>
        /// <td class="pUi-L1">0-4294967295</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">p2p</td>
        /// <td class="pDe-L1"></td>
        /// <td class="pUi-L1">0-4294967295</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">unspecified</td>
        /// <td class="pDe-L1"></td>
        /// <td class="pUi-L1">0-4294967295</td>
        /// </tr>
        /// </table>
        /// 
        ///
        /// </summary>
        [RegularExpression( @"^(bcast|defaultValue|p2p|unspecified)$" )]
        public string NwT {
            get { return nwT; }
            // Must be exactly one of the four listed words. Unlike Ctrl, a comma-separated list
            // fails.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="NwT"}); nwT = value; dirtyMask0 |= FLD_MASK0_NWT; }
        }
        /// <summary>
        /// Gets or sets value of OwnerKey property.
        /// 
        /// The property represents the "<i>ownerKey</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">string</td>
        /// <td class="pDe-L1">""</td>
        /// <td class="pUi-L1">0-128</td>
        /// </tr>
        /// </table>
        /// 
        ///
        /// </summary>
        [RegularExpression( @"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$" )]
        public string OwnerKey {
            get { return ownerKey; }
            // Same character set as Descr, limited to 128 characters.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="OwnerKey"}); ownerKey = value; dirtyMask0 |= FLD_MASK0_OWNERKEY; }
        }
        /// <summary>
        /// Gets or sets value of OwnerTag property.
        /// 
        /// The property represents the "<i>ownerTag</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">string</td>
        /// <td class="pDe-L1">""</td>
        /// <td class="pUi-L1">0-64</td>
        /// </tr>
        /// </table>
        /// 
        ///<pre>Regex constraints for allowable property values are listed below.
        /// Please take a look at Java/C#/Python code snippets 
        /// below the table on how to comply to these regex constraints.
        /// <table>
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td>string</td>
        /// <td>""</td>
        /// <td>0-64</td>
        /// </tr>
        /// </table>
        /// <pre>
        /// Java code snippet to comply with these regex constraints:<br/>
        /// String javaRegex = "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}";<br/>
        /// Pattern pattern = Pattern.compile(javaRegex);<br/>
        /// Matcher matcher = pattern.matcher(inputString);<br/>
        /// boolean isMatching = matcher.matches();<br/>
        ///
        /// C# code snippet to comply with these regex constraints:<br/>
        /// using System.Text.RegularExpressions;<br/>
        /// string s = "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}";<br/>
        /// bool isMatching = Regex.IsMatch(inputString, s);<br/>
        ///
        /// python code snippet to comply with these regex constraints:<br/>
        /// import re<br/>
        /// pythonRegex = "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}"<br/>
        /// matchObj = re.match(pythonRegex, inputString)<br/>
        /// </pre>
        /// </pre>
        ///
        /// </summary>
        [RegularExpression( @"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$" )]
        public string OwnerTag {
            get { return ownerTag; }
            // Same character set as OwnerKey, but limited to 64 characters.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="OwnerTag"}); ownerTag = value; dirtyMask0 |= FLD_MASK0_OWNERTAG; }
        }
        /// <summary>
        /// Gets or sets value of Prio property.
        /// 
        /// The property represents the "<i>prio</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">defaultValue</td>
        /// <td class="pDe-L1">""</td>
        /// <td class="pUi-L1">N/A</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L2">u0-u255</td>
        /// <td class="pDe-L2"></td>
        /// <td class="pUi-L2">0-255</td>
        /// </tr>
        /// </table>
        /// 
        ///
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5]|defaultValue)$")]
        public string Prio {
            get { return prio; }
            // Accepts 0-255. "256" throws and leaves prio unchanged.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="Prio"}); prio = value; dirtyMask0 |= FLD_MASK0_PRIO; }
        }
        /// <summary>
        /// Gets or sets value of RexmitIntvl property.
        /// 
        /// The property represents the "<i>rexmitIntvl</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">defaultValue</td>
        /// <td class="pDe-L1">"5"</td>
        /// <td class="pUi-L1">N/A</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L2">u1-u65535</td>
        /// <td class="pDe-L2"></td>
        /// <td class="pUi-L2">1-65535</td>
        /// </tr>
        /// </table>
        /// 
        ///
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string RexmitIntvl {
            get { return rexmitIntvl; }
            // Accepts 1-65535, checked before storing.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="RexmitIntvl"}); rexmitIntvl = value; dirtyMask0 |= FLD_MASK0_REXMITINTVL; }
        }
        /// <summary>
        ///Gets the value of Uid property.
        /// <pre>
        /// 512bit Unique Id of the resource bundle.
        /// </pre>
        /// The property represents the "<i>uid</i>" attribute of the Managed Object.
        /// <pre>Regex constraints for allowable property values are listed below.
        /// Please take a look at Java/C#/Python code snippets 
        /// below the table on how to comply to these regex constraints.
        /// <table>
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td>string</td>
        /// <td>""</td>
        /// <td>0-4294967295</td>
        /// </tr>
        /// </table>
        /// <pre>
        /// Java code snippet to comply with these regex constraints:<br/>
        /// String javaRegex = ".*";<br/>
        /// Pattern pattern = Pattern.compile(javaRegex);<br/>
        /// Matcher matcher = pattern.matcher(inputString);<br/>
        /// boolean isMatching = matcher.matches();<br/>
        ///
        /// C# code snippet to comply with these regex constraints:<br/>
        /// using System.Text.RegularExpressions;<br/>
        /// string s = ".*";<br/>
        /// bool isMatching = Regex.IsMatch(inputString, s);<br/>
        ///
        /// python code snippet to comply with these regex constraints:<br/>
        /// import re<br/>
        /// pythonRegex = ".*"<br/>
        /// matchObj = re.match(pythonRegex, inputString)<br/>
        /// </pre>
        /// </pre>
        ///</summary>
        public ushort Uid { 
            get { return uid; } 
        }
        /// <summary>
        /// Gets or sets value of XmitDelay property.
        /// 
        /// The property represents the "<i>xmitDelay</i>" attribute of the Managed Object.
        /// 
        /// Allowable values are listed below.
        /// 
        /// <table  class="property">
        /// <tr>
        /// <th>Value</th>
        /// <th>Description</th>
        /// <th>Range</th>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L1">defaultValue</td>
        /// <td class="pDe-L1">"1"</td>
        /// <td class="pUi-L1">N/A</td>
        /// </tr>
        /// <tr>
        /// <td class="pVa-L2">u1-u450</td>
        /// <td class="pDe-L2"></td>
        /// <td class="pUi-L2">1-450</td>
        /// </tr>
        /// </table>
        /// 
        ///
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]|[1-3][0-9]{2}|4[0-4][0-9]|450|defaultValue)$")]
        public string XmitDelay {
            get { return xmitDelay; }
            // Narrower range than the other timers: 1-450. "451" throws and leaves the field
            // unchanged.
            set { Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName="XmitDelay"}); xmitDelay = value; dirtyMask0 |= FLD_MASK0_XMITDELAY; }
        }
        /// <summary>
        /// Package level method to add child MOs. Used for creating MO tree.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The child is only added to this object's list. Its parent link is not set here.
            child.Add(mo);
        }
        /// <summary>
        /// Writes an xml form of the Managed Object to the xml writer object
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name "ospfIfPol" matches the class name in Meta and the prefix used by
            // MakeRn.
            WriteXml(w, @"ospfIfPol", option);
        }
        /// <summary>
        /// Writes an xml form of the Managed Object to the xml writer object
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty mode writes nothing at all for an unchanged object, not even an empty element.
            // This lets a dirty-only write skip untouched objects.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Attributes are written in alphabetical order, matching the order of the property
            // list in Meta.
            w.WriteStartElement( localName );
            if (option == WriteXmlOption.All) {
                // Read-only attributes (childAction, lcOwn, modTs, uid) are written only with All.
                // Dirty and any other option leave them out because they have no dirty bit.
                w.WriteAttributeString("childAction", childAction);
            }
            // With any option other than Dirty, every writable attribute is written whether or not
            // it changed. XmlWriter writes a null value as an empty attribute.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_COST) != 0)) {
                w.WriteAttributeString( @"cost",cost);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CTRL) != 0)) {
                w.WriteAttributeString( @"ctrl",ctrl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DEADINTVL) != 0)) {
                w.WriteAttributeString( @"deadIntvl",deadIntvl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString( @"descr",descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)) {
                // Bit 1 is the shared dn bit. This class never sets it itself; only MarkDirty or
                // base-class code does.
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_HELLOINTVL) != 0)) {
                w.WriteAttributeString( @"helloIntvl",helloIntvl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString( @"name",name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NWT) != 0)) {
                w.WriteAttributeString( @"nwT",nwT);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString( @"ownerKey",ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString( @"ownerTag",ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PRIO) != 0)) {
                w.WriteAttributeString( @"prio",prio);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REXMITINTVL) != 0)) {
                w.WriteAttributeString( @"rexmitIntvl",rexmitIntvl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)) {
                // With no rn, the rn is taken from the text after the last "/" in dn. For example,
                // dn "uni/tn-t1/ospfIfPol-p1" gives "ospfIfPol-p1". If both are empty, rn is
                // written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)) {
                // Bit 4 is the shared status bit.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                // uid is a ushort, so XmlConvert writes it in the invariant culture, for example
                // 15374 as "15374".
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XMITDELAY) != 0)) {
                w.WriteAttributeString( @"xmitDelay",xmitDelay);
            }
            // Bit 8 covers all extra properties as a group: either all are written or none.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    // Keys were stored with the first letter upper-cased by LoadFromXml, so
                    // lowering it here restores the wire name, for example "Foo" back to "foo". A
                    // name whose first letter was already capitalised on input is changed by the
                    // round trip.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all its attributes. XmlWriter does
            // not allow attributes after child content.
            childWriteXml(w, option);            
            w.WriteEndElement();
        }
        /// <summary>
        /// Transform the data from xml reader object to MO's fields
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before the attribute loop. Once the reader moves onto an
            // attribute, IsEmptyElement no longer describes this element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any children are created, and the same handle is passed
            // down to each child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    // Values read here go straight into the fields, without validation and without
                    // setting dirty bits. Loaded data is never re-sent by a Dirty write unless it
                    // is later assigned or MarkDirty is called.
                    case "childAction" : childAction = r.Value; break;
                    case "cost" : cost = r.Value; break;
                    case "ctrl" : ctrl = r.Value; break;
                    case "deadIntvl" : deadIntvl = r.Value; break;
                    case "descr" : descr = r.Value; break;
                    case "dn" : dn = r.Value; break;
                    case "helloIntvl" : helloIntvl = r.Value; break;
                    case "lcOwn" : lcOwn = r.Value; break;
                    case "modTs" : modTs = r.Value; break;
                    case "name" : name = r.Value; break;
                    case "nwT" : nwT = r.Value; break;
                    case "ownerKey" : ownerKey = r.Value; break;
                    case "ownerTag" : ownerTag = r.Value; break;
                    case "prio" : prio = r.Value; break;
                    case "rexmitIntvl" : rexmitIntvl = r.Value; break;
                    // The dn fallback works only if dn appeared earlier in the attribute list. If
                    // rn comes first and is empty, rn stays empty and WriteXml derives it from dn
                    // later.
                    case "rn" : rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value); break;
                    case "status" : status = r.Value; break;
                    // The only conversion that can fail here. A value outside 0-65535 or a
                    // non-number throws, and the catch below stores the raw text as an extra
                    // property instead.
                    case "uid" : uid = XmlConvert.ToUInt16(r.Value); break;
                    case "xmitDelay" : xmitDelay = r.Value; break;
                        default :
                            // Unknown attributes are kept under a name with its first letter
                            // upper-cased, so WriteXml can send them back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Keeps an attribute that failed conversion rather than dropping it.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closed element has no children and no end tag. Reading further would consume
            // the parent's following nodes.
            if (isEmpty) {
                return;
            }
            while (r.Read()) {
                // This end tag is this element's own. Each child's LoadFromXml reads up to its own
                // end tag, so a nested end tag is never seen here.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, comments and whitespace between children are skipped. Only elements become
                // objects.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class, for example a child "faultDelegate" is built
                // by the factory. The child is added before it loads, so it is in the list even if
                // its loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // With Name "p1" this gives "ospfIfPol-p1". A null name gives "ospfIfPol-", so Name
            // should be set before the rn is built.
            return string.Format(@"ospfIfPol-{0}",name);
        }

        public string MakePDn() {
            return string.Format(@"None");
        }

        public static string[] AccessPrivilege = new string[] { "admin", "tenant-ext-protocol-l3" };
        #region ' Meta '
    /// <summary>
    /// The allowed words and ranges here repeat the attribute checks on the properties. A change to
    /// a range must be made in both places.
    /// </summary>
    public static readonly AciPropertyMeta CostMeta = new AciPropertyMeta("Cost", "cost", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "unspecified" }, new string[] { "0-65535" });
    public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|unspecified|passive|mtu-ignore|advert-subnet),){0,4}(defaultValue|unspecified|passive|mtu-ignore|advert-subnet){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DeadIntvlMeta = new AciPropertyMeta("DeadIntvl", "deadIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-65535" });
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HelloIntvlMeta = new AciPropertyMeta("HelloIntvl", "helloIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-65535" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });
    /// <summary>
    /// Name is the naming property. Its value alone makes the rn through the "ospfIfPol-{name}"
    /// pattern in Meta.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NwTMeta = new AciPropertyMeta("NwT", "nwT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "bcast", "defaultValue", "p2p", "unspecified" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-255" });
    public static readonly AciPropertyMeta RexmitIntvlMeta = new AciPropertyMeta("RexmitIntvl", "rexmitIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-65535" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The declared type is UInt16 because the field is a ushort, unlike every other property here,
    /// which is a string.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta XmitDelayMeta = new AciPropertyMeta("XmitDelay", "xmitDelay", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-450" });

    /// <summary>
    /// The rn pattern "ospfIfPol-{name}" must stay in step with MakeRn. The privilege list repeats
    /// AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("OspfIfPol", "ospfIfPol", @"ospfIfPol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "OspfRtEppOspfIfPol", "OspfRtIfPol" }, new string[] { "admin", "tenant-ext-protocol-l3" }, new AciPropertyMeta[] { CostMeta, CtrlMeta, DeadIntvlMeta, DescrMeta, DnMeta, HelloIntvlMeta, LcOwnMeta, ModTsMeta, NameMeta, NwTMeta, OwnerKeyMeta, OwnerTagMeta, PrioMeta, RexmitIntvlMeta, RnMeta, StatusMeta, UidMeta, XmitDelayMeta});
        #endregion ' Meta '
    }
}
