/*
 * Holds the StringTemplate texts behind the script classes. Each public text starts with a connect
 * line, and the rest is filled from attributes the script sets. A $if(x)$ part is left out when x
 * is unset. Verbatim strings double their quotes, so separator="", "" renders as separator=", ".
 */
namespace Safeguard.Templates
{
    /// <summary>
    /// The texts the script classes render with StringTemplate ($attribute$). RMAN texts are
    /// collapsed onto one line by their scripts, so every command ends with ";" and every line
    /// inside a block starts with a space. SQL*Plus texts and exp/imp parameter files keep their
    /// lines.
    /// </summary>
    public static class RMAN
    {
        /// <summary>
        /// Appends @ and server_tns only when that attribute is set.
        /// </summary>
        private const string connectTarget = "connect target sys/$sys_password$$if(server_tns)$@$server_tns$$endif$;\n";

        /// <summary>
        /// StringTemplate's $i$ counts from 1, so three channels render as allocate channel c1, c2
        /// and c3 on one line. The parms clause is added only for a channel that has Parameters.
        /// </summary>
        private const string allocateChannels = " $channels:{c|allocate channel c$i$ device type $c.FormatDeviceType$$if(c.Parameters)$ parms '$c.Parameters$'$endif$;}; separator=\" \"$\n";

        /// <summary>
        /// SQL*Plus form of the connection, used by the texts that end with exit.
        /// </summary>
        private const string connectSysdba = "connect sys/$sys_password$$if(server_tns)$@$server_tns$$endif$ as sysdba\n";

        /// <summary>
        /// Shared by Recovery and Duplicate. untiltime must be given as YYYY-MM-DD HH24:MI:SS to
        /// match the to_date mask.
        /// </summary>
        private const string untilAndNewNames = @"$if(untiltime)$
 set until time ""to_date('$untiltime$', 'YYYY-MM-DD HH24:MI:SS')"";
$endif$
$if(untilscn)$
 set until scn $untilscn$;
$endif$
 $datafilenames:{f|set newname for datafile '$f.OldName$' to '$f.NewName$';}; separator="" ""$
 $tempfilenames:{f|set newname for tempfile '$f.OldName$' to '$f.NewName$';}; separator="" ""$
";

        /// <summary>
        /// With cold set, the database is taken down to mount before the run block and opened after
        /// it. The control file backup is written in every case, and archived logs are backed up
        /// without an incremental level.
        /// </summary>
        public const string Backup = connectTarget + @"$if(cold)$
shutdown immediate;
startup mount;
$endif$
run {
" + allocateChannels + @"$if(password)$
 set encryption on identified by '$password$' only;
$endif$
$if(database)$
 backup$compress$ incremental level $backup_level$ tag '$tag$' format $datafile_backupset$ database$skipReadOnly$$skipOffline$$skipInaccessible$;
$endif$
$if(tablespaces)$
 backup$compress$ incremental level $backup_level$ tag '$tag$' format $datafile_backupset$ tablespace $tablespaces; separator="", ""$$skipReadOnly$$skipOffline$$skipInaccessible$;
$endif$
$if(datafiles)$
 backup$compress$ incremental level $backup_level$ tag '$tag$' format $datafile_backupset$ datafile $datafiles; separator="", ""$$skipReadOnly$$skipOffline$$skipInaccessible$;
$endif$
$if(archivelog)$
 backup$compress$ tag '$tag$' format $archivelog_backupset$ archivelog all;
$endif$
 backup tag '$tag$' format $controlfile_backupset$ current controlfile;
}
$if(cold)$
alter database open;
$endif$
";

        /// <summary>
        /// When startup is unset the database stays open, so the named tablespaces and data files
        /// are taken offline before restore and brought back online after recovery. Switch commands
        /// appear only when new names are given.
        /// </summary>
        public const string Recovery = connectTarget + @"$if(shutdown)$
shutdown immediate;
$endif$
$if(startup)$
startup mount;
$endif$
run {
" + allocateChannels + @"$if(password)$
 set decryption identified by '$password$';
$endif$
" + untilAndNewNames + @"$if(!startup)$
 $tablespaces:{t|sql 'alter tablespace $t$ offline immediate';}; separator="" ""$
 $datafiles:{d|sql 'alter database datafile $d$ offline';}; separator="" ""$
$endif$
$if(database)$
 restore database;
$endif$
$if(tablespaces)$
 restore tablespace $tablespaces; separator="", ""$;
$endif$
$if(datafiles)$
 restore datafile $datafiles; separator="", ""$;
$endif$
$if(datafilenames)$
 switch datafile all;
$endif$
$if(tempfilenames)$
 switch tempfile all;
$endif$
$if(database)$
 recover database;
$endif$
$if(tablespaces)$
 recover tablespace $tablespaces; separator="", ""$;
$endif$
$if(datafiles)$
 recover datafile $datafiles; separator="", ""$;
$endif$
$if(!startup)$
 $tablespaces:{t|sql 'alter tablespace $t$ online';}; separator="" ""$
 $datafiles:{d|sql 'alter database datafile $d$ online';}; separator="" ""$
$endif$
 $logfilenames:{f|sql ""alter database rename file ''$f.OldName$'' to ''$f.NewName$''"";}; separator="" ""$
}
$if(open)$
alter database open$if(resetlogs)$ resetlogs$endif$;
$endif$
";

        /// <summary>
        /// Auxiliary channels are numbered a1, a2 and so on, in the same way as in
        /// allocateChannels.
        /// </summary>
        public const string Duplicate = connectTarget + @"connect auxiliary sys/$auxiliary_password$@$auxiliary_tns$;
run {
 $channels:{c|allocate auxiliary channel a$i$ device type $c.FormatDeviceType$$if(c.Parameters)$ parms '$c.Parameters$'$endif$;}; separator="" ""$
" + untilAndNewNames + @" duplicate target database to $auxiliary_service$$if(logfilegroups)$ logfile $logfilegroups:{g|group $g.Group$ ($g.Members:{m|'$m.NewName$'}; separator="", ""$) size $g.Size$}; separator="", ""$$endif$;
}
";

        /// <summary>
        /// Crosscheck runs first. With neither files nor backupsets set, obsolete backups are
        /// deleted instead.
        /// </summary>
        public const string Delete = connectTarget + @"crosscheck backup;
$if(files)$delete noprompt backuppiece $files:{f|'$f$'}; separator="", ""$;
$endif$$if(backupsets)$delete noprompt backupset $backupsets; separator="", ""$;
$endif$$if(!files)$$if(!backupsets)$delete noprompt obsolete;
$endif$$endif$";

        public const string ChangeLogMode = connectSysdba + @"shutdown immediate
startup mount
alter database $logmode$;
alter database open;
exit
";

        public const string Shutdown = connectSysdba + @"shutdown $force$
exit
";

        /// <summary>
        /// The newline inside the iteration puts each add tempfile command on its own line. A size
        /// of 100 renders as size 100M.
        /// </summary>
        public const string AddTempFiles = connectSysdba + @"$tempfiles:{f|alter tablespace $f.Tablespace$ add tempfile '$f.Name$' size $f.Size$M reuse;
}$exit
";

        public const string Startup = connectSysdba + @"startup$if(state)$ $state$$endif$
exit
";

        /// <summary>
        /// Export parameter file. The full, owner and tables lines are written only when those
        /// attributes are set.
        /// </summary>
        public const string Export = @"userid=system/$system_password$$if(server_tns)$@$server_tns$$endif$
file=$file$
rows=$rows$
indexes=$indexes$
triggers=$triggers$
constraints=$constraints$
grants=$grants$
consistent=$consistent$
direct=$direct$
compress=$compress$
$if(full)$full=$full$
$endif$$if(owners)$owner=($owners; separator="", ""$)
$endif$$if(tables)$tables=($tables; separator="", ""$)
$endif$";

        /// <summary>
        /// fromuser and touser iterate map in the same order, so the nth names form a pair.
        /// </summary>
        public const string Import = @"userid=system/$system_password$$if(server_tns)$@$server_tns$$endif$
file=$file$
rows=$rows$
indexes=$indexes$
constraints=$constraints$
grants=$grants$
ignore=$ignore$
show=$show$
$if(full)$full=$full$
$endif$$if(map)$fromuser=($map:{m|$m.FromUser$}; separator="", ""$)
touser=($map:{m|$m.ToUser$}; separator="", ""$)
$endif$$if(tables)$tables=($tables; separator="", ""$)
$endif$";
    }
}
