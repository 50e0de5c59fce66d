CREATE TABLE [Usuario] (
  [UsuarioId] smallint NOT NULL,
  CONSTRAINT [PK_Usuario] PRIMARY KEY ([UsuarioId])
);

CREATE TABLE [UsuarioContacto] (
  [UsuarioContactoId] smallint NOT NULL,
  [TelefonoCelular] decimal(10) NULL,
  [TelefonoOficina] decimal(10) NULL,
  [Extension] smallint NULL,
  [NombreJefeInmediato] nvarchar(150) NOT NULL,
  [UsuarioId] smallint NOT NULL,
  CONSTRAINT [PK_UsuarioContacto] PRIMARY KEY ([UsuarioContactoId]),
  CONSTRAINT [FK_UsuarioContacto_Usuario] FOREIGN KEY ([UsuarioId]) REFERENCES [Usuario] ([UsuarioId])
);
