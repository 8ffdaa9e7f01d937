/*
 * Declares the callback-based contract for listing, creating, editing, deleting and copying
 * resource sets, with ResourceSetServiceImpl and ResourceSetServiceMock attached as attribute
 * metadata.
 */
using System;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services
{
    [ServiceImpl(typeof(ResourceSetServiceImpl))]
    [ServiceMock(typeof(ResourceSetServiceMock))]
    public interface IResourceSetService
    {
        void GetResourceSetList(Action<PropDict, bool> callback);
        void SetResourceSet(PropDict props, Action<PropDict> result);
        void EditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result);
        void ResourceSetDelete(string select, bool bForce, Action<PropDict> result);
        void ResourceSetCopy(string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result);
        /// <summary>
        /// The only member here whose callback also carries a ServiceResult.
        /// </summary>
        void CancelResourceSetCopy(PropDict props, Action<PropDict, ServiceResult> callback);
    }
}
