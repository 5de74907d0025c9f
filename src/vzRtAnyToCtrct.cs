using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{    
    /// <summary>
    /// <p> A source relation to the standard contract that is used with the vzanyrules(<a href="../mo/vz-Any.html"> vz:Any</a>) target.</p>
    /// <p><br/><span style="font-weight: bold">RN Format:</span> <code>rtanyToCtrct-[{@link #TDn}]</code></p>
    /// <p><br/><span style="font-weight: bold">Class Info:</span>
    /// <table class="infotbl">
    /// 	<tr><th>Label</th><td class = 'centro'>any-to-ctrct</td></tr>
    /// 	<tr><th>Class ID</th><td class = 'centro'>5510</td></tr>
    /// 	<tr><th>Pseudo Class</th><td class = 'centro'>false</td></tr>
    /// 	<tr><th>RN Format</th><td class = 'centro'>rtanyToCtrct-[{@link #TDn}]</td></tr>
    /// 	<tr><th>Writeable?</th><td class = 'centro'>&#10005;</td></tr>
    /// 	<tr><th>Create Privs</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
    /// 	<tr><th>Delete Privs</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
    /// </table>
    ///</p>
    ///<p><br/><span style="font-weight: bold">Managed Object is a <mark style="background-color:tomato;border-radius: 25px/12px;padding-left:3px;padding-right:3px">root</mark> Object. Object needs explicit naming</span></p>
    public class VzRtAnyToCtrct : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// <p>This bitmask is used to maintain list of properties that are dirty or updated in MO.</p>
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        private static Dictionary<string, int> propertyMap;

        /// <summary>
        ///  Constructor for creating Managed Objects from .Net Code
        /// </summary>
        public VzRtAnyToCtrct () : base()
        {            
        }

        /// <summary>
        ///  Constructor for reading the Managed Objects retrieved from APIC.
        /// </summary>
        /// <param name="pMo"></param>
        /// <remarks></remarks>
        public VzRtAnyToCtrct (ManagedObject pMo)
        {
            // Links both ways: this object gets its parent, and the parent lists this object as a
            // child. pMo must not be null.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor for creating Managed Objects
        /// </summary>
        /// <param name="pMo"></param>
        /// <param name="TDn"> Enter tDn to create a fully qualified VzRtAnyToCtrct Object</param>
        /// <remarks></remarks>
        public VzRtAnyToCtrct (ManagedObject pMo, string tDn)
        {
            // tDn is the naming value; MakeRn builds the name from it alone.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        ///  This method sets dirtyMask that are properties that are dirty or updated with in MO.
        /// </summary>
        /// <remarks>
        /// Any property that is removed from here doesn't get updated to server while making a ConfigRequest.
        /// </remarks>
        public override void MarkDirty()
        {
            // Marks every property in the mask as changed for the next ConfigRequest.
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        ///<p> The event timestamp that indicates when the object got updated.
        ///Internal object generated.</p>
        /// <p><span style="font-weight: bold">Consider using countability method to check
        /// property at runtime. </span></p>
        /// 
        ///<br/><p><span style="font-weight: bold">Property Info: [Internal] This object is set by the System</span>
        ///<table class="infotbl">
        ///<tr><th width="80">Name</th><td>ChildAction</td></tr>
        ///<tr><th>Type</th><td>string</td></tr>
        ///<tr><th>External Name</th><td>childAction</td></tr>
        ///<tr><th>Note</th><td><p>The event timestamp that indicates when the object got updated.</p>
        
        ///<p>Internal object generated.</p></td></tr>
        ///<tr><th>Read-write?</th><td>&#10004;</td></tr>
        ///<tr><th>Is Config?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Naming?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Statistic?</th><td>&#10005;</td></tr>
        ///<tr><th>Create Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
        ///<tr><th>Delete Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
        ///<tr><th>Valid versions</th><td>3.0(1k)-</td></tr>
        ///</table></p>
        ///
        ///
        ///<p>Valid Values: </p>
        ///<ul><li>created</li><li>deleted</li>
        ///<li>modified</li></ul>
        /// </summary>
        protected internal  string ChildAction
        {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        ///<p> Specifies the owner, which could be local, policy, implicit, or replica.</p>
        /// <p><span style="font-weight: bold">Consider using countability method to check
        /// property at runtime. </span></p>
        /// 
        ///<br/><p><span style="font-weight: bold">Property Info: [Internal] This object is set by the System</span>
        ///<table class="infotbl">
        ///<tr><th width="80">Name</th><td>LcOwn</td></tr>
        ///<tr><th>Type</th><td>string</td></tr>
        ///<tr><th>External Name</th><td>lcOwn</td></tr>
        ///<tr><th>Note</th><td><p>Specifies the owner, which could be local, policy, implicit, or replica.</p>
        
        ///</td></tr>
        ///<tr><th>Read-write?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Config?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Naming?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Statistic?</th><td>&#10005;</td></tr>
        ///<tr><th>Create Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
        ///<tr><th>Delete Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
        ///<tr><th>Valid versions</th><td>1.0(2j)-</td></tr>
        ///</table></p>
        ///
        ///
        ///<p>Valid Values: </p>
        ///<ul><li>defaultValue</li><li>implicit</li>
        ///<li>local</li>
        ///<li>policy</li><li>replica</li><li>resolveOnBehalf</li></ul>
        /// </summary>
        public string LcOwn
        {
            get {
                return this.lcOwn;
            }
        }
        /// <summary>
        ///<p> The time when this object was last modified. This uses the policy element's  modTs. This is a system property.</p>
        /// <p><span style="font-weight: bold">Consider using countability method to check
        /// property at runtime. </span></p>
        /// 
        ///<br/><p><span style="font-weight: bold">Property Info: [Internal] This object is set by the System</span>
        ///<table class="infotbl">
        ///<tr><th width="80">Name</th><td>ModTs</td></tr>
        ///<tr><th>Type</th><td>string</td></tr>
        ///<tr><th>External Name</th><td>modTs</td></tr>
        ///<tr><th>Note</th><td><p>The time when this object was last modified. This uses the policy element's</p>
        
        ///<p> modTs. This is a system property.</p></td></tr>
        ///<tr><th>Read-write?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Config?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Naming?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Statistic?</th><td>&#10005;</td></tr>
        ///<tr><th>Create Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
        ///<tr><th>Delete Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
        ///<tr><th>Valid versions</th><td>1.0(2j)-</td></tr>
        ///<tr><th>Default Value</th><td>never</td></tr>
        ///</table></p>
        ///
        ///
        ///<p>Valid Values: </p>
        ///<ul><li>defaultValue</li><li>never</li></ul><p>Valid Pattern:</p>
        ///<ul><li> ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))? </li></ul>
        /// </summary>
        public string ModTs
        {
            get {
                return this.modTs;
            }
        }
        /// <summary>
        ///<p>Type: PolicyClasses.
        ///A type definition representing a policy class.</p>
        /// <p><span style="font-weight: bold">Consider using countability method to check
        /// property at runtime. </span></p>
        /// 
        ///<br/><p><span style="font-weight: bold">Property Info: [Internal] This object is set by the System</span>
        ///<table class="infotbl">
        ///<tr><th width="80">Name</th><td>TCl</td></tr>
        ///<tr><th>Type</th><td>string</td></tr>
        ///<tr><th>External Name</th><td>tCl</td></tr>
        ///<tr><th>Note</th><td><p>Type: PolicyClasses.</p>
        
        ///<p>A type definition representing a policy class.</p></td></tr>
        ///<tr><th>Read-write?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Config?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Naming?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Statistic?</th><td>&#10005;</td></tr>
        ///<tr><th>Create Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
        ///<tr><th>Delete Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
        ///<tr><th>Valid versions</th><td>1.0(2j)-</td></tr>
        ///<tr><th>Default Value</th><td>vzAnyREpPCtrct</td></tr>
        ///</table></p>
        ///
        ///
        ///<p>Valid Values: </p>
        ///<ul><li>defaultValue</li><li>unspecified</li>
        ///<li>vzAnyREpPCtrct</li></ul>
        /// </summary>
        public string TCl
        {
            get {
                return this.tCl;
            }
        }
        /// <summary>
        ///<p> Target distinguished name. Group policy element of a standard "any to standard" contract in the ACI model.</p>
        /// <p><span style="font-weight: bold">Consider using countability method to check
        /// property at runtime. </span></p>
        /// 
        ///<br/><p><span style="font-weight: bold">Property Info: [Internal] This object is set by the System</span>
        ///<table class="infotbl">
        ///<tr><th width="80">Name</th><td>TDn</td></tr>
        ///<tr><th>Type</th><td>string</td></tr>
        ///<tr><th>External Name</th><td>tDn</td></tr>
        ///<tr><th>Note</th><td><p>Target distinguished name. Group policy element of a standard "any to standard"</p>
        
        ///<p> contract in the ACI model.</p></td></tr>
        ///<tr><th>Read-write?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Config?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Naming?</th><td>&#10004;</td></tr>
        ///<tr><th>Is Statistic?</th><td>&#10005;</td></tr>
        ///<tr><th>Create Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
        ///<tr><th>Delete Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark></td></tr>
        ///<tr><th>Valid versions</th><td>1.0(2j)-</td></tr>
        ///</table></p>
        /// </summary>
        public string TDn
        {
            get {
                return this.tDn;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses the class tag vzRtAnyToCtrct as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            this.WriteXml(w, "vzRtAnyToCtrct", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Under Dirty, an object that IsDirty reports as clean is left out of the output
            // entirely, element included.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}

            // All attributes below are written only under All, so a Dirty write carries the
            // element and its children alone.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Null fields are written as "", so the attribute set under All stays the same
                // whatever values are loaded.
                w.WriteAttributeString("childAction", this.childAction == null ? "" : this.childAction.ToString());
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn == null ? "" : this.dn.ToString());
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn == null ? "" : this.lcOwn.ToString());
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs == null ? "" : this.modTs.ToString());
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is written as the text after the last slash of dn, matching the rule
                // used on load.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  this.rn == null ? "" : this.rn.ToString());
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status == null ? "" : this.status.ToString());
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl == null ? "" : this.tCl.ToString());
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn == null ? "" : this.tDn.ToString());
            }
            
            		// Children go inside this element and use the same option, so this call must
            		// come before WriteEndElement.
            		childWriteXml(w, option);
            
            w.WriteEndElement();
        }
        
        /// <summary>
        /// IsEmptyElement is taken before the attributes are walked, because on an attribute node
        /// it reads false, and a late read would send the child loop past this element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null ) 
        {
            bool empty = r.IsEmptyElement;

            SetHandle(Acihandle);
            
            // Known attribute names fill their fields in document order; any other name goes to
            // xtraProperty with its first letter raised, so "fooBar" becomes "FooBar".
            while (r.MoveToNextAttribute()) {
				// If assigning a known attribute throws, its value is kept in xtraProperty
				// instead, so loading goes on with the next attribute.
				try {
				switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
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
					case "rn":
						// An empty rn takes the text after the last slash of dn ("a/b/c" gives
						// "c"). This needs dn to appear before rn in the element; otherwise the
						// empty value stays.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "tCl":
						this.tCl = r.Value;
						break;
					case "tDn":
						this.tDn = r.Value;
						break;
				default: 	
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				} }catch { 
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
				}
			}
            
            // A self-closing element has no content and no end tag to look for.
            if (empty) {
                return;
            }
            
            // Each child reads its own subtree, so the first EndElement met here is this element's
            // own end tag.
            while (r.Read())            
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Non-element nodes such as whitespace or comments are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
				
                // The child is created from its tag, added in document order, and then loaded with
                // the same handle.
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
				child.Add(aciObj);
				aciObj.LoadFromXml(r, Acihandle);
				
            }
        }
        
        
        public override string MakeRn() 
        {
            // A tDn of "x" gives "rtanyToCtrct-[x]". A null tDn leaves the brackets empty.
            string rn = string.Format("rtanyToCtrct-[{0}]", tDn);
            return rn;
        }

        public string MakePDn() 
        {
            string pdn = string.Format("None");
            return pdn;
        }
        
		
		/// <summary>
		/// Only admin is listed here, unlike the sibling classes of this group; it matches the
		/// privileges in Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
		
        /// <summary>
        /// Lengths run from 0 to 256. "0-4294967295" spans the full unsigned 32-bit range.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,     0, 256,     null,           new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,     null, null,     null,           new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,             AciPropertyMeta.AccessType.ReadOnly,     null, null,     @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",           new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,     0, 256,     null,           new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The only read-write property. The pattern accepts up to three comma-joined values, such
        /// as "created,deleted", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,     null, null,     @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",           new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// TCl lists vzAnyREpPCtrct where the sibling classes list vzAny.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,             AciPropertyMeta.AccessType.ReadOnly,     null, null,     null,           new string[] {"defaultValue", "unspecified", "vzAnyREpPCtrct", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,     0, 256,     null,           new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// OutputOnly, with admin as the only privilege. The property list has to stay in step with
        /// the attributes written by WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRtAnyToCtrct", "vzRtAnyToCtrct", "rtanyToCtrct-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta                });
        
    }
}
