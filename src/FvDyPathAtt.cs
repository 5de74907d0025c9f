/*
 * Models one managed object in a tree that is read from and written to XML. LoadFromXml fills the
 * fields from the element's attributes and files unknown attributes in xtraProperty. It then
 * builds a child through ClassFactory for each nested element and lets that child read its own
 * subtree. WriteXml writes the attributes first and then hands the children to childWriteXml. The
 * static AciPropertyMeta fields and Meta describe each property's access type, bounds and pattern,
 * and the naming template "dyatt-{[TargetDn]}", which MakeRn reproduces from targetDn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
		public class FvDyPathAtt : ManagedObject
		{
					public static string[] AccessPrivilege = { "admin" };
					/// <summary>
					/// The pattern allows zero to 128 characters drawn from letters, digits, space
					/// and a fixed set of punctuation; OwnerKey reuses it and OwnerTag uses the
					/// same set capped at 64.
					/// </summary>
					public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		
								public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
								/// <summary>
								/// The six strings listed here are the named values given for
								/// lcOwn; the other string properties pass an empty list.
								/// </summary>
								public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		
								/// <summary>
								/// The pattern takes a four-digit year, month 01 to 12, day 00 to
								/// 31, hours 00 to 23, optional three-digit milliseconds and an
								/// optional offset written only with a plus sign.
								/// </summary>
								public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		
								public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
								/// <summary>
								/// Names are limited to 64 letters, digits, hyphens, dots, colons
								/// or underscores, so no spaces or slashes.
								/// </summary>
								public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
		
								public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		
								public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
		
								public static readonly AciPropertyMeta PathNameMeta = new AciPropertyMeta("PathName", "pathName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		
								public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
								/// <summary>
								/// The pattern describes up to three comma-separated words from
								/// created, modified and deleted, such as "created,modified"; the
								/// empty string also matches.
								/// </summary>
								public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
								/// <summary>
								/// TargetDn is the only property with Naming access, and its value
								/// fills the brackets of the rn template in Meta.
								/// </summary>
								public static readonly AciPropertyMeta TargetDnMeta = new AciPropertyMeta("TargetDn", "targetDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
						    /// <summary>
						    /// Meta lists eleven permitted child class names and all twelve
						    /// property metas above, in alphabetical order.
						    /// </summary>
						    public static readonly AciMoMeta Meta = new AciMoMeta("FvDyPathAtt", "fvDyPathAtt", "dyatt-{[TargetDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FvCompIssues", "FvConnDef", "FvNwIssues", "FvRsDyPathAtt", "FvRsLsNodeAtt", "FvRsStGrpAtt", "FvRsStPathAtt", "FvStorageIssues", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PathNameMeta, RnMeta, StatusMeta, TargetDnMeta });
					/// <summary>
					/// Sets the low four bits; MarkDirty assigns this value to dirtyMask0.
					/// </summary>
					private const UInt32 FLD_MASK0 = 0xf;

					private string childAction;
					private string descr;
					private string lcOwn;
					private string modTs;
					private string monPolDn;
					private string name;
					private string ownerKey;
					private string ownerTag;
					private string pathName;
					private string targetDn;
					private static Dictionary<string, int> propertyIndex = null;

			public FvDyPathAtt()
			{
			}
			/// <summary>
			/// Links both ways: the parent is recorded first, then this object is added to the
			/// parent's children; a null pMo fails at the AddManagedObject call.
			/// </summary>
			public FvDyPathAtt(ManagedObject pMo)
			{
				SetParentManagedObject(pMo);
				pMo.AddManagedObject(this);
			}

			/// <summary>
			/// targetDn is assigned only after registration, so during AddManagedObject it is still
			/// null and MakeRn would give "dyatt-[]".
			/// </summary>
			public FvDyPathAtt(ManagedObject pMo, string targetDn)
			{
				SetParentManagedObject(pMo);
				pMo.AddManagedObject(this);
				this.targetDn = targetDn;
			}

				/// <summary>
				/// Assigns rather than ORs the mask, so any bits outside the low four are cleared.
				/// </summary>
				public override void MarkDirty() {
					this.dirtyMask0 = FLD_MASK0;
				}
				/// <summary>
				/// All properties are getter-only; their values come only from LoadFromXml, or from
				/// the constructor for targetDn.
				/// </summary>
				protected internal string ChildAction {
					get {
						return this.childAction;
					}
				}

				public string Descr {
					get {
						return this.descr;
					}
				}

				public string LcOwn {
					get {
						return this.lcOwn;
					}
				}

				public string ModTs {
					get {
						return this.modTs;
					}
				}

				public string MonPolDn {
					get {
						return this.monPolDn;
					}
				}

				public string Name {
					get {
						return this.name;
					}
				}

				public string OwnerKey {
					get {
						return this.ownerKey;
					}
				}

				public string OwnerTag {
					get {
						return this.ownerTag;
					}
				}

				public string PathName {
					get {
						return this.pathName;
					}
				}

				public string TargetDn {
					get {
						return this.targetDn;
					}
				}

		    /// <summary>
		    /// Appends without setting a parent link, unlike the constructors that take a parent.
		    /// </summary>
		    public void AddChild(ManagedObject mo) 
		    {
		        this.child.Add(mo);
		    }
				public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
				{
					// The element name matches the second name given to Meta.
					WriteXml(w, "fvDyPathAtt", option);
				}

				public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
				{
					// A clean object writes nothing under Dirty, not even its element, so its
					// children are skipped too. Every attribute below is gated on All, so any
					// other option writes the element bare, followed by its children.
					if (option == WriteXmlOption.Dirty && !IsDirty()) {
						return;
					}
					w.WriteStartElement(localName);
						if (WriteXmlOption.All == option) 
						{
							// XmlWriter writes a null value as an empty attribute, so unset fields
							// still appear.
							w.WriteAttributeString("childAction", childAction);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("descr", descr);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("dn", dn);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("lcOwn", lcOwn);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("modTs", modTs);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("monPolDn", monPolDn);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("name", name);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("ownerKey", ownerKey);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("ownerTag", ownerTag);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("pathName", pathName);
						}
						if (WriteXmlOption.All == option) 
						{
							// When rn is unset but dn is present, the rn is taken as everything
							// after the last slash of dn outside brackets; for "uni/tn-a/dyatt-[x]"
							// that yields "dyatt-[x]". Slashes inside the bracketed target are kept.
							w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("status", status);
						}
						if (WriteXmlOption.All == option) 
						{
							w.WriteAttributeString("targetDn", targetDn);
						}
            // Children come after the attributes because XmlWriter accepts attributes only before
            // element content.
            childWriteXml(w, option);
					w.WriteEndElement();
				}
		
				public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
					// Read before moving to the attributes, because on an attribute node
					// IsEmptyElement no longer describes the element.
					bool b = r.IsEmptyElement;
					this.SetHandle(Acihandle);
					while(r.MoveToNextAttribute()) {
						try {
							switch (r.Name)
							{
								case "childAction":
                        childAction = r.Value;
                break;

								case "descr":
                        descr = r.Value;
                break;

								case "dn":
                        dn = r.Value;
                break;

								case "lcOwn":
                        lcOwn = r.Value;
                break;

								case "modTs":
                        modTs = r.Value;
                break;

								case "monPolDn":
                        monPolDn = r.Value;
                break;

								case "name":
                        name = r.Value;
                break;

								case "ownerKey":
                        ownerKey = r.Value;
                break;

								case "ownerTag":
                        ownerTag = r.Value;
                break;

								case "pathName":
                        pathName = r.Value;
                break;

								case "rn":
                        // The fallback uses dn only if the dn attribute was read earlier. For dn
                        // "uni/tn-a/dyatt-[x/y]" and an empty rn, the outermost slash is found
                        // outside the brackets, so rn becomes "dyatt-[x/y]".
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;

								case "status":
                        status = r.Value;
                break;

								case "targetDn":
                        targetDn = r.Value;
                break;

								default:
									// Dictionary.Add throws on a key that is already present, and
									// that exception lands in the catch below.
									xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
							}
						}
						catch(Exception) {
							// The indexer overwrites, so a repeated unknown attribute keeps its
							// last value; a failure in any other case is also stored here instead
							// of in its field.
							xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
						}
					}
					// An empty element has no children and no end tag, so reading on would consume
					// content that follows it.
					if (b) {
						return;
					}
					// Each child's LoadFromXml consumes its own subtree, so the next end element
					// met here closes this element. Text, whitespace and comment nodes are
					// skipped.
					while (r.Read())
					{
						if (XmlNodeType.EndElement == r.NodeType) {
							return;
						}
						if (XmlNodeType.Element != r.NodeType)
						{
							continue;
						}
                // The element's name chooses the class, and the child reads with the same handle
                // as this object.
                AciBase child = ClassFactory.CreateObject(r.Name);
								this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
				}
		  }
		
				public override string MakeRn() 
				{
					// For targetDn "a/b" this gives "dyatt-[a/b]"; the brackets keep the slash
					// from being taken as a path separator when rn is derived from dn.
					return string.Format("dyatt-[{0}]", targetDn );
				}
				public string MakePDn() {
					// Always returns the literal "None", whatever the object's state.
					return string.Format("None");
				}
		}
}
