/*
 * Abstract API controller with Redirect overloads that take either a Uri or a string location.
 */
#nullable disable
using System;

namespace System.Web.Http
{
    public abstract class ApiController
    {
        protected ApiController() => throw null;

        public virtual object Redirect(Uri location) => throw null;

        public virtual object Redirect(string location) => throw null;
    }
}
