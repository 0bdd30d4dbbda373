-- Stand-in: SQLite in place of the back end's SQL Server, which can't be had here.
-- One table a class of src/TABLAS, named and typed as its properties.

CREATE TABLE ABASTECIMIENTO_CAB (
    ID bigint NOT NULL PRIMARY KEY,
    USUARIO nvarchar(10) NOT NULL,
    FECHA datetime NOT NULL,
    IMPRESIONES int NOT NULL
);

CREATE TABLE ABASTESIMIENTO_UBICACION (
    id_movimiento bigint NOT NULL,
    item int NOT NULL,
    codigo nvarchar(30) NOT NULL,
    stock int NOT NULL,
    fecha datetime NOT NULL,
    usuario nvarchar(50) NOT NULL,
    ub_id int NOT NULL,
    nombre_ubicaion nvarchar(50) NOT NULL,
    tipo nvarchar(20) NOT NULL,
    bodega_org nvarchar(10) NOT NULL,
    bodega_des nvarchar(10) NOT NULL,
    abu_tipo_movimiento nvarchar(50) NOT NULL,
    abu_saldo decimal(18, 2) NOT NULL,
    abu_numero_documento nvarchar(20) NOT NULL,
    PRIMARY KEY (id_movimiento, item)
);

CREATE TABLE ABASTESIMIENTO_UBICACION_CAB (
    id_movimiento bigint NOT NULL PRIMARY KEY,
    usuario nvarchar(50) NOT NULL,
    fecha datetime NOT NULL,
    estado nvarchar(20) NOT NULL,
    tipo nvarchar(50) NOT NULL,
    abu_tipo_movimiento nvarchar(50) NOT NULL,
    abu_numero_documento nvarchar(20) NOT NULL
);

CREATE TABLE ARTICULO (
    PR_COD nvarchar(30) NOT NULL PRIMARY KEY,
    PR_PRESEN nvarchar(3),
    PR_NOMBRE nvarchar(60),
    PR_UMORIG nvarchar(3),
    PR_CANTUMORIG decimal(18, 2),
    PR_UMCONVERT nvarchar(3)
);

CREATE TABLE ARTCODB (
    AC_COD int NOT NULL PRIMARY KEY,
    PR_COD nvarchar(30) NOT NULL REFERENCES ARTICULO (PR_COD),
    PR_CODB nvarchar(30) NOT NULL
);

CREATE TABLE PL_PAR_ParametrizarTiemposAsignacion (
    pta_idbodega nvarchar(10) NOT NULL PRIMARY KEY,
    pta_minimo int,
    pta_tiempo int
);

CREATE TABLE PL_PAR_ReposicionBapFormula (
    ppr_codigo_formula int NOT NULL PRIMARY KEY,
    ppr_dias_inventario smallint,
    ppr_porcentaje_reposicion smallint,
    ppr_estado nvarchar(2),
    ppr_numero_meses smallint,
    ppr_usuario_creacion nvarchar(30),
    ppr_fecha_creacion datetime,
    ppr_usuario_modifica nvarchar(30),
    ppr_fecha_modifica datetime
);

CREATE TABLE PL_PerchadoMovil (
    pm_registro int NOT NULL,
    pm_codigo nvarchar(30) NOT NULL,
    pm_descripcion nvarchar(200),
    pm_ubicacion nvarchar(30) NOT NULL,
    pm_stock int,
    pm_bodega nvarchar(20),
    pm_cantidad int,
    pm_valor_proveedor int,
    pm_lote_asignado nvarchar(20) NOT NULL,
    pm_lote_producto nvarchar(20),
    pm_fecha_caducidad datetime,
    pm_fecha_elaboracion datetime,
    pm_perchador nvarchar(50),
    pm_fecha datetime NOT NULL,
    pm_tiempo nvarchar(50),
    pm_observacion nvarchar(50),
    pm_tarea_realizada nvarchar(20),
    PRIMARY KEY (pm_registro, pm_codigo, pm_ubicacion, pm_lote_asignado, pm_fecha)
);

CREATE TABLE PL_SolicitudDespacho (
    psd_codigo bigint NOT NULL PRIMARY KEY,
    psd_tipo_solicitud nvarchar(2),
    psd_tipo_documento nvarchar(2),
    psd_codigo_destino nvarchar(30),
    psd_nombre_destino nvarchar(200),
    psd_codigo_direccion int,
    psd_descripcion_direccion nvarchar(200),
    psd_codigo_zona int,
    psd_nombre_zona nvarchar(100),
    psd_codigo_tipo_articulo int,
    psd_nombre_tipo_articulo nvarchar(200),
    psd_centro_costos int,
    psd_id_localidad int,
    psd_nombre_localidad nvarchar(200),
    psd_ciudad nvarchar(50),
    psd_telefono nvarchar(100),
    psd_cajas int,
    psd_fundas int,
    psd_pacas int,
    psd_estado nvarchar(2),
    psd_usuario_creacion nvarchar(30),
    psd_fecha_creacion datetime,
    psd_usuario_modifica nvarchar(30),
    psd_fecha_modifica datetime,
    psd_observacion nvarchar(350),
    psd_estado_impresion nvarchar(2),
    psd_empresa nvarchar(5),
    psd_pendiente nvarchar(1000),
    psd_procesado nvarchar(1000)
);

CREATE TABLE PL_SolicitudExtraordinaria (
    se_fecha_pedido datetime NOT NULL,
    se_codigo nvarchar(60) NOT NULL,
    se_descripcion nvarchar(240),
    se_inv_picking int NOT NULL,
    se_inv_bap int NOT NULL,
    se_convertibilidad int NOT NULL,
    se_min int NOT NULL,
    se_max int NOT NULL,
    se_cantidad int NOT NULL,
    se_cajas int NOT NULL,
    se_usuario nvarchar(20) NOT NULL,
    se_usuario_bap nvarchar(20),
    se_hora_asignada datetime,
    se_lote_asignado nvarchar(50),
    se_solicitud nvarchar(10),
    se_estado nvarchar(10) NOT NULL,
    se_pasillo nvarchar(100),
    se_tipo_solicitud nvarchar(20),
    se_pedido nvarchar(20),
    PRIMARY KEY (se_fecha_pedido, se_codigo)
);

CREATE TABLE UBICACION (
    UB_ID int NOT NULL,
    PR_COD nvarchar(30) NOT NULL,
    UB_DETAL nvarchar(30),
    UB_CAJA nvarchar(30),
    STOCKDET decimal(18, 2) NOT NULL,
    STOCKCAJA decimal(18, 2) NOT NULL,
    ESTADO nvarchar(2) NOT NULL,
    MIN int NOT NULL,
    MAX int NOT NULL,
    PORCENTAJE int,
    STOCKPULMON decimal(18, 2),
    PRIMARY KEY (UB_ID, PR_COD)
);

CREATE TABLE UBICACION_BAP (
    UB_ID int NOT NULL PRIMARY KEY,
    NOMBRE nvarchar(50) NOT NULL,
    ESTADO nvarchar(10) NOT NULL
);
