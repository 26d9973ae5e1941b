// AutoClosingMessageBox lives in CaltaNix; the forms call it by its simple name.
global using AutoClosingMessageBox = CaltaNix.AutoClosingMessageBox;
