using System;
using System.Collections.Generic;

using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper
{
    /// <summary>
    /// Process-wide singleton that reports which server roles this machine has, according to a
    /// machine-level environment variable.
    /// </summary>
    public class Node
    {
        /// <summary>
        /// The roles are bit flags, so one node can hold several at once.
        /// </summary>
        [FlagsAttribute]
        public enum NodeRole
        {
            None = 0,
            Accelerator = 1,
            Host = 2,
            Admin = 4,
            Cloud = 8
        };

        public static Node Instance
        {
            get
            {
                // Double-checked locking; the volatile field makes sure other threads never see a
                // partly built instance.
                if (null == mNode)
                {
                    lock (mNodeLock)
                    {
                        if (null == mNode)
                        {
                            mNode = new Node();
                        }
                    }
                }
                return mNode;
            }
        }

        /// <summary>
        /// Returns true if this node has the "Revit Accelerator" role asigned to it.
        /// </summary>
        public bool IsAcceleratorNode()
        {
            // The roles are read again on every query, so changes to the machine variable show up
            // without a restart, and a missing variable throws on every call.
            this.readRolesFromEnvVar();
            return this.hasRole(NodeRole.Accelerator);
        }

        /// <summary>
        /// Returns true if this node has the "Revit Host" role asigned to it.
        /// </summary>
        public bool IsHostNode()
        {
            this.readRolesFromEnvVar();
            return this.hasRole(NodeRole.Host);
        }

        /// <summary>
        /// Returns true if this node has the "Revit Server Admin" role asigned to it.
        /// </summary>
        public bool IsAdminNode()
        {
            this.readRolesFromEnvVar();
            return this.hasRole(Node.NodeRole.Admin);
        }

        /// <summary>
        /// Returns true if this node has the "Cloud" role asigned to it.
        /// </summary>
        public bool IsCloudNode()
        {
            this.readRolesFromEnvVar();
            return this.hasRole(Node.NodeRole.Cloud);
        }

        public List<string> Roles()
        {
            this.readRolesFromEnvVar();

            List<string> roles = new List<string>();
            // Without this check the None flag would be reported as a role, because hasRole(None)
            // is true when no roles are set.
            if (Node.NodeRole.None != this.mRole)
            {
                foreach (Node.NodeRole currRole in Enum.GetValues(typeof(Node.NodeRole)))
                {
                    if (this.hasRole(currRole))
                    {
                        roles.Add("" + currRole);
                    }
                }
            }
            return roles;
        }

        public int NumberOfRoles()
        {
            this.readRolesFromEnvVar();

            int count = 0;
            // Counts the set bits, clearing the lowest one on each pass; for example Host|Admin =
            // 6 gives 6 → 4 → 0, which is two roles.
            uint b = (uint)mRole;
            while (0 != b)
            {
                b &= (b - 1);
                count++;
            }
            return count;
        }

        /***********************************************************
         * Private methods
         */

        /// <summary>
        /// Retrieves the roles for this node from the system environment variables.
        /// </summary>
        private void readRolesFromEnvVar()
        {
            // Starting from None means a role taken off the variable is dropped, rather than
            // lingering from an earlier read. The set is built locally and stored in one write.
            NodeRole newRoles = NodeRole.None;

            // Read the role assignments from the system environment variables
            string richRoleEnvVarValue = Environment.GetEnvironmentVariable("RSROLE2014", EnvironmentVariableTarget.Machine);
            if (null == richRoleEnvVarValue)
            {
                string message = string.Format("System environment variable \"{0}\" not found.", "RSROLE2014");
                throw new MissingRoleEnvironmentVariableException(message);
            }
            // The value is a comma-separated list of role names, and empty entries such as the one
            // in "Host,,Admin" are skipped.
            List<String> roles = new List<String>(richRoleEnvVarValue.Split(
                new Char[] { ',' },
                StringSplitOptions.RemoveEmptyEntries));
            roles.ForEach(delegate(String role)
                {
                    newRoles |= this.parseRole(role);
                });
            this.mRole = newRoles;
        }

        /// <summary>
        /// Parses the given role name, or returns None if it is not valid.
        /// </summary>
        private NodeRole parseRole(string role)
        {
            try
            {
                // The parse ignores case, and Enum.Parse also accepts numbers, so "6" gives both
                // Host and Admin.
                return (NodeRole)Enum.Parse(typeof(NodeRole), role, true);
            }
            catch (ArgumentException)
            {
                string message = string.Format("Could not add invalid value \"{0}\" as a role.", role);
                LogUtils.LogMessage(message);
                return NodeRole.None;
            }
        }

        /// <summary>
        /// Returns true if the given role is assigned to this node.
        /// </summary>
        private bool hasRole(NodeRole role)
        {
            // None is a zero flag, so a plain mask test would always pass; None counts only when
            // no role at all is set.
            if (NodeRole.None == role)
            {
                return NodeRole.None == this.mRole;
            }
            return (this.mRole & role) == role;
        }

        /// <summary>
        /// The lock to synchronise creation of Node instance.
        /// </summary>
        private static Object mNodeLock = new Object();

        /* Member Variables
         */
        private static volatile Node mNode = null;
        /// <summary>
        /// A bitfield including all roles assigned to this node.
        /// </summary>
        private Node.NodeRole mRole;

        private Node()
        {
            this.readRolesFromEnvVar();
        }
    }
}
