/*
 * Rebuilds the page lookup held in pageStore.eyw from INI files in subfolders. The subfolders come
 * either from folders listed in a config file beside the reference file or from two fixed folders
 * under the base path. Each accepted file becomes one PageData carrying a numbered series of
 * floats, an integer, two floats and a PageRef from the shared pageRefs cache. That PageData is
 * stored under every key the file lists. The caller's cancel flag is checked before each listed
 * folder, subfolder and file, and errors are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NLog;

internal class DirectoryIndexer
{
	/// <summary>
	/// Receives the rebuilt dictionary, which is replaced at the start of every IndexFolder call.
	/// </summary>
	private readonly PageStore pageStore;

	/// <summary>
	/// Caches PageRef objects by full file path; shared with the caller and kept between runs, so a
	/// file seen again reuses its existing PageRef.
	/// </summary>
	private readonly Dictionary<string, PageRef> pageRefs;

	private readonly Action<string> reportStatus;

	/// <summary>
	/// Supplies the format provider passed to every TryParse call below.
	/// </summary>
	protected CultureSettings cultureSettings = CultureSettings.ejo;

	private readonly Logger logger = LogManager.GetLogger( Module1.ua<string>( 3942283042u ) );

	public DirectoryIndexer( PageStore store, Dictionary<string, PageRef> refs, Action<string> status )
	{
		pageStore = store;
		pageRefs = refs;
		reportStatus = status;
	}

	/// <summary>
	/// Returns the number of keys in the fresh dictionary; after an exception this is whatever was
	/// added before the failure.
	/// </summary>
	public int IndexFolder( string basePath, string referenceFile, ref bool cancel )
	{
		reportStatus.Invoke( Module1.um<string>( 3684214988u ) );
		// Replaced before the try, so results from an earlier run are gone even if indexing fails
		// at once.
		pageStore.eyw = new Dictionary<string, PageData>();
		try
		{
			// Plain string concatenation onto the directory name, so the suffix itself must carry
			// any path separator.
			string path = Path.GetDirectoryName( referenceFile ) + Module1.ui<string>( 3931725517u );
			// The presence of this file decides the mode: folders listed in it, or the two default
			// folders.
			if ( File.Exists( path ) )
			{
				IndexFromConfig( basePath, path, ref cancel );
			}
			else
			{
				IndexDefaultFolders( basePath, ref cancel );
			}
		}
		catch ( Exception ex )
		{
			logger.Debug( ex, Module1.ui<string>( 462546424u ) );
		}
		return pageStore.eyw.Count;
	}

	/// <summary>
	/// Reads numbered folder entries until an entry is missing or empty or cancel is set, so a gap
	/// in the numbering ends the list. Only the immediate subfolders of each existing folder are
	/// indexed, not the folder itself.
	/// </summary>
	private void IndexFromConfig( string basePath, string configFile, ref bool cancel )
	{
		logger.Debug( Module1.ua<string>( 3910735646u ) );
		IniReader reader = new IniReader( configFile );
		int num = Module1.ua<int>( 230462695u );
		string text;
		while ( !cancel && !string.IsNullOrEmpty( text = reader.ESc( Module1.ue<string>( 1158763664u ) + num, Module1.tg<string>( 236553301u ), Module1.tg<int>( 4059238160u ) != 0 ) ) )
		{
			// Entries without this marker are treated as relative and prefixed with basePath;
			// others are used as given.
			if ( !text.Contains( Module1.ue<string>( 942795978u ) ) )
			{
				text = basePath + text;
			}
			DirectoryInfo directoryInfo = new DirectoryInfo( text );
			if ( !directoryInfo.Exists )
			{
				// A missing folder is logged and skipped, and the counter still advances to the
				// next entry.
				logger.Debug( Module1.tg<string>( 3170829979u ), text );
			}
			else
			{
				DirectoryInfo[] directories = directoryInfo.GetDirectories();
				for ( int i = Module1.ua<int>( 230462695u ); i < directories.Length; i += Module1.ue<int>( 1196161244u ) )
				{
					DirectoryInfo subfolder = directories[i];
					if ( cancel )
					{
						break;
					}
					IndexSubfolder( subfolder, ref cancel );
				}
			}
			num += Module1.tg<int>( 4059238160u );
		}
	}

	/// <summary>
	/// Scans two fixed folders under basePath in turn; a missing one is only logged, and the second
	/// is tried whatever happened with the first. If cancel was set during the first, the second
	/// loop stops before its first subfolder.
	/// </summary>
	private void IndexDefaultFolders( string basePath, ref bool cancel )
	{
		logger.Debug( Module1.ui<string>( 1681134191u ) );
		DirectoryInfo directoryInfo = new DirectoryInfo( basePath + Module1.ua<string>( 2497000982u ) );
		if ( directoryInfo.Exists )
		{
			logger.Debug( Module1.tg<string>( 2664212122u ) );
			DirectoryInfo[] directories = directoryInfo.GetDirectories();
			for ( int i = Module1.um<int>( 278923402u ); i < directories.Length; i += Module1.tg<int>( 4059238160u ) )
			{
				DirectoryInfo subfolder = directories[i];
				if ( cancel )
				{
					break;
				}
				IndexSubfolder( subfolder, ref cancel );
			}
		}
		else
		{
			logger.Debug( Module1.ue<string>( 2021885315u ) );
		}
		DirectoryInfo directoryInfo2 = new DirectoryInfo( basePath + Module1.tg<string>( 2827582891u ) );
		if ( directoryInfo2.Exists )
		{
			logger.Debug( Module1.ui<string>( 2104336169u ) );
			DirectoryInfo[] directories = directoryInfo2.GetDirectories();
			for ( int i = Module1.um<int>( 278923402u ); i < directories.Length; i += Module1.tg<int>( 4059238160u ) )
			{
				DirectoryInfo subfolder = directories[i];
				if ( cancel )
				{
					break;
				}
				IndexSubfolder( subfolder, ref cancel );
			}
		}
		else
		{
			logger.Debug( Module1.ui<string>( 3307751642u ) );
		}
	}

	/// <summary>
	/// Looks among the files matching a search pattern for either of two names, compared in lower
	/// case. A failure listing the folder is logged at error level and ends only this folder.
	/// </summary>
	private void IndexSubfolder( DirectoryInfo folder, ref bool cancel )
	{
		try
		{
			logger.Debug( Module1.um<string>( 2996662975u ), folder.Name );
			FileInfo[] files = folder.GetFiles( Module1.ua<string>( 3130313406u ) );
			for ( int i = Module1.ui<int>( 3965154810u ); i < files.Length; i += Module1.ui<int>( 163923155u ) )
			{
				FileInfo fileInfo = files[i];
				if ( cancel )
				{
					break;
				}
				if ( !( fileInfo.Name.ToLower() != Module1.tg<string>( 2596505191u ) ) || !( fileInfo.Name.ToLower() != Module1.um<string>( 3146916392u ) ) )
				{
					// Every path through this block ends in break, so at most one matching file
					// per folder is read, whether it is accepted, rejected by the header check, or
					// throws.
					try
					{
						IniReader reader = new IniReader( fileInfo.FullName );
						string text = reader.ESc( Module1.tg<string>( 219046540u ), Module1.ua<string>( 1753416090u ), Module1.um<int>( 851090955u ) != 0 );
						if ( string.IsNullOrEmpty( text ) )
						{
							break;
						}
						text = text.Trim().ToLower();
						// Only two header values are accepted; anything else leaves the folder
						// with no entries.
						if ( text != Module1.um<string>( 4152269872u ) && text != Module1.ua<string>( 2189129304u ) )
						{
							break;
						}
						PageData pageData = new PageData();
						Dictionary<int, float> dictionary = null;
						int num = Module1.ue<int>( 1715637503u );
						string text2;
						// Values are read from numbered keys until the first missing one; num
						// builds the key and also becomes the dictionary key for the value.
						while ( !string.IsNullOrEmpty( text2 = reader.ESc( Module1.ua<string>( 2555103748u ), Module1.um<string>( 3276024682u ) + num, Module1.tg<int>( 4059238160u ) != 0 ) ) )
						{
							// Text from the first occurrence of this marker onward is dropped
							// before parsing.
							if ( text2.Contains( Module1.ua<string>( 2314498457u ) ) )
							{
								text2 = text2.Substring( Module1.ua<int>( 230462695u ), text2.IndexOf( Module1.ue<string>( 2374031489u ), (StringComparison)Module1.ua<int>( 435622472u ) ) );
							}
							text2 = text2.Trim();
							float value;
							if ( float.TryParse( text2, (NumberStyles)Module1.ua<int>( 1724947925u ), cultureSettings.lAC.ACA, out value ) )
							{
								// Created only once a value parses, so a file with no valid values
								// leaves yDc null rather than empty.
								if ( dictionary == null )
								{
									dictionary = new Dictionary<int, float>();
								}
								dictionary.Add( num, value );
							}
							else
							{
								// Unparsable values are logged and skipped, leaving a gap in the
								// dictionary keys.
								logger.Info( Module1.um<string>( 1655654013u ), text2 );
							}
							num += Module1.tg<int>( 4059238160u );
						}
						pageData.yDc = dictionary;
						string text3 = reader.ESc( Module1.um<string>( 2142401985u ), Module1.tg<string>( 2141593332u ), Module1.ua<int>( 4257827986u ) != 0 );
						// Each of these three optional fields keeps its default when missing, and
						// is logged and left unchanged when unparsable.
						if ( !string.IsNullOrEmpty( text3 ) )
						{
							if ( int.TryParse( text3, (NumberStyles)Module1.ua<int>( 230462695u ), cultureSettings.lAC.ACA, out int intValue ) )
							{
								pageData.LA = intValue;
							}
							else
							{
								logger.Info( Module1.tg<string>( 27710841u ), text3 );
							}
						}
						string text4 = reader.ESc( Module1.um<string>( 2142401985u ), Module1.tg<string>( 3086617498u ), Module1.tg<int>( 4059238160u ) != 0 );
						if ( !string.IsNullOrEmpty( text4 ) )
						{
							if ( float.TryParse( text4, (NumberStyles)Module1.ue<int>( 3231529045u ), cultureSettings.lAC.ACA, out float firstValue ) )
							{
								pageData.bQD = firstValue;
							}
							else
							{
								logger.Info( Module1.ui<string>( 4137883047u ), text4 );
							}
						}
						string text5 = reader.ESc( Module1.ue<string>( 3013394994u ), Module1.ue<string>( 1168156433u ), Module1.ui<int>( 163923155u ) != 0 );
						if ( !string.IsNullOrEmpty( text5 ) )
						{
							if ( float.TryParse( text5, (NumberStyles)Module1.um<int>( 3284551124u ), cultureSettings.lAC.ACA, out float secondValue ) )
							{
								pageData.eyp = secondValue;
							}
							else
							{
								logger.Info( Module1.ue<string>( 3082315670u ), text5 );
							}
						}
						PageRef pageRef;
						// Reusing the cached PageRef keeps one instance per full path across
						// folders and runs.
						if ( pageRefs.ContainsKey( fileInfo.FullName ) )
						{
							pageRef = pageRefs[fileInfo.FullName];
						}
						else
						{
							pageRef = new PageRef
							{
								Aw = fileInfo.FullName
							};
							pageRefs.Add( pageRef.Aw, pageRef );
						}
						if ( pageData.Dc == null )
						{
							pageData.Dc = new List<PageRef>();
						}
						pageData.Dc.Add( pageRef );
						int num2 = Module1.um<int>( 278923402u );
						string text6;
						while ( !string.IsNullOrEmpty( text6 = reader.ESc( Module1.ui<string>( 4185658269u ) + num2, Module1.um<string>( 3691245205u ), Module1.um<int>( 851090955u ) != 0 ) ) )
						{
							// First registration wins: a key already claimed by an earlier file
							// keeps its PageData, and the later one is silently dropped.
							if ( !pageStore.eyw.ContainsKey( text6 ) )
							{
								pageStore.eyw.Add( text6, pageData );
							}
							num2 += Module1.tg<int>( 4059238160u );
						}
						break;
					}
					catch ( Exception ex )
					{
						logger.Error( ex, Module1.tg<string>( 2364418257u ) );
						break;
					}
				}
			}
		}
		catch ( Exception ex )
		{
			logger.Error( ex, Module1.tg<string>( 801111463u ) );
		}
	}
}
