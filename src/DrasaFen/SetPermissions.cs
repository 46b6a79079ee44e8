/*
 * Static helpers that test or change the access control list of a Windows folder. Apart from the
 * write probe, each method reads the folder's security descriptor with GetAccessControl, edits its
 * rules or owner, and writes it back with SetAccessControl. Nothing changes on disk until that
 * final write. The methods share no state and can be called in any order.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace DrasaFen
{
		
	public static class SetPermissions
	{

		/// <summary>
		/// Appends a random probe file name directly, so a folder path needs a trailing separator;
		/// CreateNew never opens a file already there. Only access denial returns false; other
		/// I/O errors propagate.
		/// </summary>
		public static bool HasWritePermission(string tempfilepath)
		{
            string probe = tempfilepath + Path.GetRandomFileName();
            try
            {
                // The stream is closed before the delete so that the file handle is released and
                // the delete can succeed.
                new FileStream(probe, FileMode.CreateNew).Close();
                File.Delete(probe);
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            return true;
        }
        public static bool GrantAccess(string fullPath, bool readOnly)
	    {
	        var dInfo = new DirectoryInfo(fullPath);
	        var dSecurity = dInfo.GetAccessControl();
	        // The rule is granted to Everyone and is inherited by files and subfolders.
	        // NoPropagateInherit limits that inheritance to direct children, not deeper levels.
	        dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), readOnly ? FileSystemRights.Read : FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
	        dInfo.SetAccessControl(dSecurity);
	        return true;
	    }

	    public static bool GrantUsersModifyAccess(string fullPath, bool readOnly)
	    {
	        DirectoryInfo dInfo = new DirectoryInfo(fullPath);
	        var dSecurity = dInfo.GetAccessControl();
	        // InheritOnly makes this Modify rule apply to children of the folder but not to the
	        // folder itself.
	        var accessRule = new FileSystemAccessRule(
	            new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null),
	            FileSystemRights.Modify,
	            InheritanceFlags.ContainerInherit |
	            InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly,
	            AccessControlType.Allow);

	        bool result = false;
	        dSecurity.ModifyAccessRule(AccessControlModification.Add, accessRule, out result);

	        dInfo.SetAccessControl(dSecurity);
	        return true;
	    }


	    public static void SetFullControlPermissionsToUsers(string path)
	    {
	        var securityIdentifier = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
	 
	        //Permission to folder:
	        var accessRule1 = new FileSystemAccessRule(securityIdentifier, FileSystemRights.FullControl, InheritanceFlags.None, PropagationFlags.NoPropagateInherit, AccessControlType.Allow);

	        DirectoryInfo dInfo = new DirectoryInfo(path);
	        // Only the access rules section is read, so only the DACL is written back at the end.
	        var dSecurity = dInfo.GetAccessControl(AccessControlSections.Access);

	        bool result = false;
	        // Set replaces any existing allow rules for built-in Users with this rule, which
	        // covers the folder only.
	        dSecurity.ModifyAccessRule(AccessControlModification.Set, accessRule1, out result);

	        // The method throws before SetAccessControl is called, so on failure the folder's ACL
	        // on disk stays unchanged.
	        if (!result)
	        {
	            throw new InvalidOperationException("Failed to give full-control permission to all users for path " + path);
	        }

	        //Permission to files in folder - Inheritance:
	        var accessRule2 = new FileSystemAccessRule(securityIdentifier, FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);
	        // This Add runs after the Set because a later Set for the same identity would remove
	        // it. Together the two rules give full control to the folder and all of its contents.
	        bool result2 = false;
	        dSecurity.ModifyAccessRule(AccessControlModification.Add, accessRule2, out result2);

	        if (!result2)
	        {
	            throw new InvalidOperationException("Failed to give full-control permission inheritance to all users for " + path);
	        }
	 
	        dInfo.SetAccessControl(dSecurity);
	    }
	    public static void ElevatePermissions(string directory)
	    {
	        // Only the owner is changed; no access rules are added.
	        NTAccount currentUserAccount = new NTAccount(WindowsIdentity.GetCurrent().Name);

	        DirectoryInfo directoryInfo = new DirectoryInfo(directory);
	        DirectorySecurity directorySecurity = directoryInfo.GetAccessControl();
	        directorySecurity.SetOwner(currentUserAccount);
	        directoryInfo.SetAccessControl(directorySecurity);
	    }
        public static void GiveFullControl(string target, string username)
	    {
	        // A missing directory is created so that GetAccessControl always has a path to read.
	        if (target == null) throw new ArgumentNullException("target");

	        // 1) If directory does not exist, create it.
	        if (!Directory.Exists(target))
	            Directory.CreateDirectory(target);

	        DirectoryInfo directoryInfo = new DirectoryInfo(target);
	        DirectorySecurity directorySecurity = directoryInfo.GetAccessControl();
	        // This constructor sets no inheritance flags, so the rule covers only the directory
	        // itself. The username is resolved as an account name.
	        FileSystemAccessRule fileSystemAccessRule = new FileSystemAccessRule(username, FileSystemRights.FullControl, AccessControlType.Allow);
	        directorySecurity.AddAccessRule(fileSystemAccessRule);
	        directoryInfo.SetAccessControl(directorySecurity);
	    }


	    public static void SetSecurityRights(DirectoryInfo directoryInfo)
	    {
	        bool access;
	        var directorySecurity = directoryInfo.GetAccessControl();
	        // No inheritance flags are given here, so Modify applies to the directory itself only.
	        // Add merges this rule with any existing Users rule rather than replacing it.
	        AccessRule rule = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), FileSystemRights.Modify, AccessControlType.Allow);
	        directorySecurity.ModifyAccessRule(AccessControlModification.Add, rule, out access);
	        directoryInfo.SetAccessControl(directorySecurity);
	    }
    }
}
