using System;

namespace Dorvara.Utilities.Database {
	public class AccessException : ApplicationException {
		public AccessException(string message) : base(message) { }
	}

	public class CreateFailException : ApplicationException {
		public CreateFailException() : base("Object could not be created") { }
		public CreateFailException(string message) : base(message) { }
	}

	public class ReadFailException : ApplicationException {
		public ReadFailException(string message) : base(message) { }
	}

	public class WriteFailException : ApplicationException {
		public WriteFailException(string message) : base(message) { }
	}

	public class DeleteFailException : ApplicationException {
		public DeleteFailException(string message) : base(message) { }
	}

	public class ObjectExistsException : ApplicationException {
		public ObjectExistsException() : base("Object already exists") { }
	}

	public class ObjectNotFoundException : ApplicationException {
		public ObjectNotFoundException(int id) : base("Object " + id + " not found") {
			Id = id;
		}

		public int Id { get; private set; }
	}
}
