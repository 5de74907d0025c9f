using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{    
    /// <summary>
    /// <p>A source relation to a contract interface (<a href="../mo/fv-SubjConn.html"> vz:SubjConn</a>).</p>
    /// <p><br/><span style="font-weight: bold">RN Format:</span> <code>rtanyToConsIf-[{@link #TDn}]</code></p>
    /// <p><br/><span style="font-weight: bold">Class Info:</span>
    /// <table class="infotbl">
    /// 	<tr><th>Label</th><td class = 'centro'>any-to-cif</td></tr>
    /// 	<tr><th>Class ID</th><td class = 'centro'>12366</td></tr>
    /// 	<tr><th>Pseudo Class</th><td class = 'centro'>false</td></tr>
    /// 	<tr><th>RN Format</th><td class = 'centro'>rtanyToConsIf-[{@link #TDn}]</td></tr>
    /// 	<tr><th>Writeable?</th><td class = 'centro'>&#10005;</td></tr>
    /// 	<tr><th>Create Privs</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
    /// 	<tr><th>Delete Privs</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
    /// </table>
    ///</p>
    ///<p><br/><span style="font-weight: bold">Managed Object is a <mark style="background-color:tomato;border-radius: 25px/12px;padding-left:3px;padding-right:3px">root</mark> Object. Object needs explicit naming</span></p>
    public class VzRtAnyToConsIf : ManagedObject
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
        public VzRtAnyToConsIf () : base()
        {            
        }

        /// <summary>
        ///  Constructor for reading the Managed Objects retrieved from APIC.
        /// </summary>
        /// <param name="pMo"></param>
        /// <remarks></remarks>
        public VzRtAnyToConsIf (ManagedObject pMo)
        {
            // The parent is set first and this object is then added to the parent's children, so
            // the parent tree and this back-link always agree. pMo must not be null.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor for creating Managed Objects
        /// </summary>
        /// <param name="pMo"></param>
        /// <param name="TDn"> Enter tDn to create a fully qualified VzRtAnyToConsIf Object</param>
        /// <remarks></remarks>
        public VzRtAnyToConsIf (ManagedObject pMo, string tDn)
        {
            // Same linking as the one-argument constructor. tDn is stored only after the link is
            // made, and it alone decides the name that MakeRn builds.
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
            // Sets the whole mask at once, so every tracked property counts as changed in the next
            // ConfigRequest.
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
        ///<tr><th>Create Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
        ///<tr><th>Delete Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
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
        ///<tr><th>Create Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
        ///<tr><th>Delete Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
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
        ///<tr><th>Create Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
        ///<tr><th>Delete Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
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
        ///<tr><th>Create Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
        ///<tr><th>Delete Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
        ///<tr><th>Valid versions</th><td>1.0(2j)-</td></tr>
        ///<tr><th>Default Value</th><td>vzAny</td></tr>
        ///</table></p>
        ///
        ///
        ///<p>Valid Values: </p>
        ///<ul><li>defaultValue</li><li>unspecified</li>
        ///<li>vzAny</li></ul>
        /// </summary>
        public string TCl
        {
            get {
                return this.tCl;
            }
        }
        /// <summary>
        ///<p> Target distinguished name. Group policy element of a contract interface in the ACI model.</p>
        /// <p><span style="font-weight: bold">Consider using countability method to check
        /// property at runtime. </span></p>
        /// 
        ///<br/><p><span style="font-weight: bold">Property Info: [Internal] This object is set by the System</span>
        ///<table class="infotbl">
        ///<tr><th width="80">Name</th><td>TDn</td></tr>
        ///<tr><th>Type</th><td>string</td></tr>
        ///<tr><th>External Name</th><td>tDn</td></tr>
        ///<tr><th>Note</th><td><p>Target distinguished name. Group policy element of a contract interface in</p>
        
        ///<p>the ACI model.</p></td></tr>
        ///<tr><th>Read-write?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Config?</th><td>&#10005;</td></tr>
        ///<tr><th>Is Naming?</th><td>&#10004;</td></tr>
        ///<tr><th>Is Statistic?</th><td>&#10005;</td></tr>
        ///<tr><th>Create Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
        ///<tr><th>Delete Privilege</th><td class = 'centro'> <mark style="background-color: AliceBlue; border-radius: 25px/12px">admin</mark> <mark style="background-color: AliceBlue; border-radius: 25px/12px">tenant-security</mark></td></tr>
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
        /// Writes this object under its own class tag, vzRtAnyToConsIf.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            this.WriteXml(w, "vzRtAnyToConsIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // With the Dirty option, an object that IsDirty reports as clean writes nothing at
            // all, not even its element, so it is left out of the request.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}

            // Every attribute below is written only with the All option. Under Dirty the element
            // therefore goes out bare apart from its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // A null field is written as an empty attribute, so every attribute is always
                // present under All and the server sees "" rather than a missing name.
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
                // When rn is empty but dn is set, the written rn is the text after the last slash
                // of dn, as in LoadFromXml, so a loaded object writes back the same rn it read.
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
            
            		// Children must be written before WriteEndElement so that they nest inside
            		// this element; they get the same option, so Dirty filtering applies to each
            		// of them.
            		childWriteXml(w, option);
            
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null ) 
        {
            // IsEmptyElement must be read before the attribute loop, because once the reader sits
            // on an attribute node it reports false; taking it later would make the child loop
            // below run on a self-closing element and read past its end.
            bool empty = r.IsEmptyElement;

            SetHandle(Acihandle);
            
            // Each attribute is read in document order. The known names fill their fields; any
            // other name is kept in xtraProperty under its name with the first character raised,
            // so "fooBar" is stored as "FooBar".
            while (r.MoveToNextAttribute()) {
				// If assigning a known attribute throws, the attribute is still kept, under the
				// same raised-first-letter key in xtraProperty, so a failure on one value does not
				// stop the rest of the element from loading.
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
						// An empty rn is filled with the text after the last slash of dn, so
						// "a/b/c" gives "c". This only works when dn came earlier in the element
						// than rn; if rn comes first, dn is still unset and the empty value is
						// kept.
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
					// Attributes this class does not declare end up here, so an element from a
					// newer controller still loads without losing those values.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				} }catch { 
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
				}
			}
            
            // A self-closing element has no children and no end tag, so the method returns before
            // reading any further.
            if (empty) {
                return;
            }
            
            // Each child element is built by ClassFactory from its tag name and then reads its own
            // subtree. That leaves the reader on the child's end, so the first EndElement seen
            // here belongs to this element and ends the loop.
            while (r.Read())            
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comments between children are skipped; only elements become
                // child objects.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
				
                // The child is added to the list before it loads, so it keeps its place in
                // document order even if its own load stops early.
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
				child.Add(aciObj);
				aciObj.LoadFromXml(r, Acihandle);
				
            }
        }
        
        
        public override string MakeRn() 
        {
            // The name is tDn wrapped in brackets, so a tDn of "x" gives "rtanyToConsIf-[x]". A
            // null tDn gives "rtanyToConsIf-[]".
            string rn = string.Format("rtanyToConsIf-[{0}]", tDn);
            return rn;
        }

        public string MakePDn() 
        {
            string pdn = string.Format("None");
            return pdn;
        }
        
		
		/// <summary>
		/// This list matches the create and delete privileges given in Meta below; keep the two in
		/// step.
		/// </summary>
		public static string[] AccessPrivilege = {"admin", "tenant-security"};
		
        /// <summary>
        /// Lengths run from 0 to 256 characters. "0-4294967295" is the full unsigned 32-bit range,
        /// and it is repeated on every property of this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,     0, 256,     null,           new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,     null, null,     null,           new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,             AciPropertyMeta.AccessType.ReadOnly,     null, null,     @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",           new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,     0, 256,     null,           new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Status is the only read-write property. The pattern allows up to three comma-joined
        /// values, such as "created,modified", and it also allows an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,     null, null,     @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",           new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,             AciPropertyMeta.AccessType.ReadOnly,     null, null,     null,           new string[] {"defaultValue", "unspecified", "vzAny", }, new string[] {"0-4294967295", });
        /// <summary>
        /// TDn is the naming property: its value fills the bracket in the RN format, so it has to
        /// be set before the object can be named.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,     0, 256,     null,           new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// Marked OutputOnly, so objects of this class are read from the controller rather than
        /// configured. The property list has to cover every attribute written by WriteXml except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRtAnyToConsIf", "vzRtAnyToConsIf", "rtanyToConsIf-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta                });
        
    }
}
