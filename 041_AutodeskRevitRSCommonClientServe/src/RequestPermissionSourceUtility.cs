using System.Collections.Generic;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource
{
    /// <summary>
    /// Provide utility for RequestPermissionSource
    /// </summary>
    class RequestPermissionSourceUtility
    {
        /// <summary>
        /// The rule of requestsPack validation is:
        /// 1. requestsPack and requestsPack.Requests and each request cannot be null
        /// 2. each elementPermissionId and elementInfo in request.ElementIdSet and requestsPack.Requests cannot be null;
        /// 3. each RequestId in requestsPack.Requests should be exclusive.
        /// </summary>
        /// <param name="reqestsPack"></param>
        /// <returns></returns>
        public static bool checkRequestsPack(RequestsPack reqestsPack)
        {
            // rule 1
            if (reqestsPack == null || reqestsPack.Requests == null)
            {
                // A null pack or request list is invalid, not empty; an empty list is valid.
                return false;
            }

            // rule 2
            foreach (ElementPermissionRequest request in reqestsPack.Requests)
            {
                // Any single null request makes the whole pack invalid.
                if (request == null)
                {
                    return false;
                }

                // A null ElementIdSet is not checked here; iterating it would throw.
                foreach (ElementPermissionId elementPermissionId in request.ElementIdSet)
                {
                    if (elementPermissionId == null)
                    {
                        return false;
                    }
                }

                // rule 3
                int appearCount = 0;
                
                // This is a quadratic check. The request matches itself once, so a second match
                // means a duplicate id.
                foreach (ElementPermissionRequest requestCmp in reqestsPack.Requests)
                {
                    // Null comparison entries are skipped, and the outer loop rejects them anyway.
                    if (requestCmp != null && request.RequestId.Equals(requestCmp.RequestId))
                    {
                        appearCount++;

                        if (appearCount > 1)
                        {
                            return false;
                        }
                    }
                }
            }

            // rule 2
            if (reqestsPack.ReadableElementInfoMap != null)
            {
                // The element info map is optional, but if it is present no key or value may be
                // null.
                foreach (KeyValuePair<ElementPermissionId, ReadableElementInfo> keyValuePair in reqestsPack.ReadableElementInfoMap)
                {
                    if (keyValuePair.Key == null)
                    {
                        return false;
                    }

                    if (keyValuePair.Value == null)
                    {
                        return false;
                    }
                }
            }

            // Passing means the pack has valid structure; it does not mean access is granted.
            return true;
        }
    }
}
