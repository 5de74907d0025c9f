/*
 * Holds a read-only object whose data is a set of strings: target class (tCl), target DN (tDn),
 * lcOwn, modTs and the inherited dn, rn and status. It converts that object to and from XML.
 * LoadFromXml copies known attributes into fields, stores unknown ones in xtraProperty, and then
 * builds nested child objects through ClassFactory. WriteXml writes the same attributes back and
 * passes the children to childWriteXml. The static AciPropertyMeta fields are gathered into Meta,
 * and MarkDirty sets dirtyMask0, which a Dirty-mode write checks through IsDirty.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Within this class, fields are assigned only in LoadFromXml; every property exposes a getter
	/// and no setter.
	/// </summary>
	public class DbgRtAcLinkT2D : ManagedObject
	{
		/// <summary>
		/// Leaves every field declared here null and sets no parent, until LoadFromXml fills them.
		/// </summary>
		public DbgRtAcLinkT2D()
		{
		}

		public DbgRtAcLinkT2D(ManagedObject pMo)
		{
			// Links both ways, parent first and then the parent's own list; a null pMo throws at
			// the AddManagedObject call.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Overwrites rather than ORs, so the mask becomes 15 (binary 1111) whatever it held
			// before.
			this.dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Protected internal, unlike the public getters, so only this assembly and derived types
		/// can read it.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public string TCl
		{
			get
			{
				return this.tCl;
			}
		}

		public string TDn
		{
			get
			{
				return this.tDn;
			}
		}

		/// <summary>
		/// Holds the same five names that Meta is given as its privilege list.
		/// </summary>
		public static string[] AccessPrivilege = new string[]
		{
			"admin",
			"fabric-connectivity-mgmt",
			"fabric-connectivity-util",
			"fabric-equipment",
			"ops"
		};

		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase at run time; a null mo
		/// passes the cast and is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// The element name matches the second name passed to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "dbgRtAcLinkT2D", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Only a Dirty-mode write of an object that is not dirty is skipped, and then neither
			// this element nor any child is written.
			bool flag = option == WriteXmlOption.Dirty && !this.IsDirty();
			if (!flag)
			{
				w.WriteStartElement(localName);
				// Every attribute is gated on All, so a Dirty-mode write of a dirty object emits a
				// bare element that holds only its children.
				bool flag2 = option == WriteXmlOption.All;
				if (flag2)
				{
					w.WriteAttributeString("childAction", this.childAction);
				}
				bool flag3 = option == WriteXmlOption.All;
				if (flag3)
				{
					w.WriteAttributeString("dn", this.dn);
				}
				bool flag4 = option == WriteXmlOption.All;
				if (flag4)
				{
					w.WriteAttributeString("lcOwn", this.lcOwn);
				}
				bool flag5 = option == WriteXmlOption.All;
				if (flag5)
				{
					w.WriteAttributeString("modTs", this.modTs);
				}
				bool flag6 = option == WriteXmlOption.All;
				if (flag6)
				{
					// When rn is empty but dn is set, the last path step of dn is written as rn
					// instead.
					bool flag7 = string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn);
					if (flag7)
					{
						// The balancing group d counts open square brackets, and the match must
						// end on a '/' at depth zero; being greedy, it strips everything up to the
						// last unbracketed slash. For example, "a/b/rt[x/y]" becomes "rt[x/y]".
						w.WriteAttributeString("rn", Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
					}
					else
					{
						w.WriteAttributeString("rn", this.rn);
					}
				}
				bool flag8 = option == WriteXmlOption.All;
				if (flag8)
				{
					w.WriteAttributeString("status", this.status);
				}
				bool flag9 = option == WriteXmlOption.All;
				if (flag9)
				{
					w.WriteAttributeString("tCl", this.tCl);
				}
				bool flag10 = option == WriteXmlOption.All;
				if (flag10)
				{
					w.WriteAttributeString("tDn", this.tDn);
				}
				// Children are written inside this element with the same option, before the end
				// tag closes it.
				this.childWriteXml(w, option);
				w.WriteEndElement();
			}
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because IsEmptyElement reports false once the
			// reader sits on an attribute; reading it later would send "<x/>" into the child loop.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					string text = r.Name;
					if (text != null)
					{
						if (!(text == "childAction"))
						{
							if (!(text == "dn"))
							{
								if (!(text == "lcOwn"))
								{
									if (!(text == "modTs"))
									{
										if (!(text == "rn"))
										{
											if (!(text == "status"))
											{
												if (!(text == "tCl"))
												{
													if (!(text == "tDn"))
													{
														// Unknown names are keyed with their first letter
														// uppercased; if Add throws, the catch below stores
														// the value by indexer instead.
														this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
													}
													else
													{
														this.tDn = r.Value;
													}
												}
												else
												{
													this.tCl = r.Value;
												}
											}
											else
											{
												this.status = r.Value;
											}
										}
										else if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
										{
											// Only reached when the rn attribute is empty and dn
											// was already read earlier in this element; if rn
											// comes first, the empty value is kept.
											this.rn = Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
										}
										else
										{
											this.rn = r.Value;
										}
									}
									else
									{
										this.modTs = r.Value;
									}
								}
								else
								{
									this.lcOwn = r.Value;
								}
							}
							else
							{
								this.dn = r.Value;
							}
						}
						else
						{
							this.childAction = r.Value;
						}
					}
					else
					{
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					}
				}
				catch
				{
					// Whatever branch threw, its value lands in xtraProperty under the uppercased
					// name and replaces any earlier entry.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			bool flag = isEmptyElement;
			if (!flag)
			{
				// Child elements are read after the attributes; a self-closing element never
				// enters this loop.
				while (r.Read())
				{
					bool flag2 = r.NodeType == XmlNodeType.EndElement;
					if (flag2)
					{
						// Each child consumes its own end tag in its recursive LoadFromXml, so the
						// first EndElement met here belongs to this element, and the reader is
						// left on it.
						return;
					}
					// Text, whitespace and comment nodes are skipped; only elements become
					// children.
					bool flag3 = r.NodeType != XmlNodeType.Element;
					if (!flag3)
					{
						AciBase aciBase = ClassFactory.CreateObject(r.Name);
						// The child is listed before it loads, so it stays in the list even if its
						// load throws.
						this.child.Add(aciBase);
						aciBase.LoadFromXml(r, Acihandle);
					}
				}
			}
		}

		public string MakePDn()
		{
			// The format string has no placeholders, so the result is always the literal "None"
			// and no field is used.
			return string.Format("None", new object[0]);
		}

		/// <summary>
		/// These three CONST_TYPE values are exactly the names TClMeta allows.
		/// </summary>
		public const string CONST_TYPE_DEFAULTVALUE = "defaultValue";

		public const string CONST_TYPE_FABRICLINK = "fabricLink";

		public const string CONST_TYPE_UNSPECIFIED = "unspecified";

		public const string CONST_LCOWN_DEFAULTVALUE = "defaultValue";

		public const string CONST_LCOWN_IMPLICIT = "implicit";

		public const string CONST_LCOWN_LOCAL = "local";

		public const string CONST_LCOWN_POLICY = "policy";

		public const string CONST_LCOWN_REPLICA = "replica";

		public const string CONST_LCOWN_RESOLVEONBEHALF = "resolveOnBehalf";

		/// <summary>
		/// The childAction values have no AciPropertyMeta, and childAction is absent from Meta's
		/// property list.
		/// </summary>
		public const string CHILDACTION_DELETE = "delete";

		public const string CHILDACTION_MODIFY = "modify";

		public const string CHILDACTION_NONE = "none";

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"implicit",
			"local",
			"policy",
			"replica",
			"resolveOnBehalf"
		}, new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// The pattern accepts YYYY-MM-DDThh:mm:ss with optional .mmm milliseconds and an optional
		/// +hh:mm offset; "defaultValue" and "never" are listed as named values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
			"defaultValue",
			"never"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Status is the only ReadWrite property; its pattern allows up to three comma-joined words
		/// from created, modified and deleted, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"fabricLink",
			"unspecified"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Marked OutputOnly, and lists the seven property metas in alphabetical order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgRtAcLinkT2D", "dbgRtAcLinkT2D", "rtacLinkT2D", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]
		{
			"admin",
			"fabric-connectivity-mgmt",
			"fabric-connectivity-util",
			"fabric-equipment",
			"ops"
		}, new AciPropertyMeta[]
		{
			DbgRtAcLinkT2D.DnMeta,
			DbgRtAcLinkT2D.LcOwnMeta,
			DbgRtAcLinkT2D.ModTsMeta,
			DbgRtAcLinkT2D.RnMeta,
			DbgRtAcLinkT2D.StatusMeta,
			DbgRtAcLinkT2D.TClMeta,
			DbgRtAcLinkT2D.TDnMeta
		});

		/// <summary>
		/// MarkDirty copies this value whole into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		private string childAction;

		private string lcOwn;

		private string modTs;

		private string tCl;

		private string tDn;
	}
}
